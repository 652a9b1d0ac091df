/*
 * Persists app-wide values through the Plugin.Settings key-value store so they survive restarts:
 * login credentials and state, the user's id, photo and token, the chosen category and city, and
 * server base URLs. Each property reads and writes under its own name as key and returns a fixed
 * default when nothing is stored. ServiceManager reads the URLs and credentials, and writes
 * UserId, AccessToken and LoginCase after a login.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System.Collections.Generic;

namespace App1.Helpers
{
    public static class Settings
    {
        /// <summary>
        /// Resolved from CrossSettings.Current on each access, so every property below reads and
        /// writes the same platform store.
        /// </summary>
        private static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

        /// <summary>
        /// Keys come from nameof, so renaming any property here changes its storage key, and values
        /// saved earlier are no longer read.
        /// </summary>
        public static string Username
        {
            get => AppSettings.GetValueOrDefault(nameof(Username), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(Username), value);
        }

        /// <summary>
        /// False until a login sets it. girisislemi clears it before each credential login and sets
        /// it once an id is known.
        /// </summary>
        public static bool LoginCase
        {
            get => AppSettings.GetValueOrDefault(nameof(LoginCase), false);
            set => AppSettings.AddOrUpdateValue(nameof(LoginCase), value);
        }
        public static string UserPhoto
        {
            // Returns this default URL until a photo is stored, and RegisterAsync sends whichever
            // value this yields as the new user's photo.
            get => AppSettings.GetValueOrDefault(nameof(UserPhoto), "https://jobboard.example/UploadsUser/DefultUser.png");
            set => AppSettings.AddOrUpdateValue(nameof(UserPhoto), value);
        }

        /// <summary>
        /// Empty when never stored. girisislemi only logs in when both this and Username are
        /// non-empty; otherwise it returns "Register".
        /// </summary>
        public static string Password
        {
            get => AppSettings.GetValueOrDefault(nameof(Password), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(Password), value);
        }
        public static string UserId
        {
            get => AppSettings.GetValueOrDefault(nameof(UserId), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(UserId), value);
        }
        public static string AccessToken
        {
            get => AppSettings.GetValueOrDefault(nameof(AccessToken), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(AccessToken), value);
        }
        public static string RegisterCase
        {
            get => AppSettings.GetValueOrDefault(nameof(RegisterCase), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(RegisterCase), value);
        }
        public static string Category
        {
            get => AppSettings.GetValueOrDefault(nameof(Category), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(Category), value);
        }
        public static string City
        {
            get => AppSettings.GetValueOrDefault(nameof(City), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(City), value);
        }
        public static string JobPhoto
        {
            get => AppSettings.GetValueOrDefault(nameof(JobPhoto), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(JobPhoto), value);
        }
        public static string ChatUserName
        {
            get => AppSettings.GetValueOrDefault(nameof(ChatUserName), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(ChatUserName), value);
        }
        public static string ConnectionKontrol
        {
            get => AppSettings.GetValueOrDefault(nameof(ConnectionKontrol), string.Empty);
            set => AppSettings.AddOrUpdateValue(nameof(ConnectionKontrol), value);
        }
        public static string ServerUrl
        {
            get => AppSettings.GetValueOrDefault(nameof(ServerUrl), "https://jobboard.example/");
            set => AppSettings.AddOrUpdateValue(nameof(ServerUrl), value);
        }
        /// <summary>
        /// Unlike ServerUrl, this default has no trailing slash.
        /// </summary>
        public static string ChatServerUrl
        {
            get => AppSettings.GetValueOrDefault(nameof(ChatServerUrl), "https://chat-server.example");
            set => AppSettings.AddOrUpdateValue(nameof(ChatServerUrl), value);
        }
        public static string JobsUploadUrl
        {
            get => AppSettings.GetValueOrDefault(nameof(JobsUploadUrl), "https://jobs-upload.example/");
            set => AppSettings.AddOrUpdateValue(nameof(JobsUploadUrl), value);
        }
        public static string FilesUrl
        {
            get => AppSettings.GetValueOrDefault(nameof(FilesUrl), "https://files.example/");
            set => AppSettings.AddOrUpdateValue(nameof(FilesUrl), value);
        }
    }
}
