using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using HeadlessHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App1.Tests
{
    /// <summary>One run of the app in the headless host, as the host's program joins it.</summary>
    class Session
    {
        readonly StringWriter output = new StringWriter();

        [ModuleInitializer]
        internal static void KeepSettingsAndPicturesApart()
        {
            var home = Path.Combine(Path.GetTempPath(), "App1.Tests." + Environment.ProcessId);
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
        }

        public Host Host { get; }

        public string ServerUrl { get; }

        Session(string server)
        {
            ServerUrl = server;
            Console.SetOut(output);
            Host = new Host(server);
        }

        /// <summary>Runs a test on the main loop, the app started against a new server stand-in.</summary>
        public static void Run(Func<Session, Task> test)
        {
            using var server = new Server();
            Run(server.Url, test);
        }

        /// <summary>Runs a test on the main loop, the app started against server (null: none).</summary>
        public static void Run(string server, Func<Session, Task> test)
        {
            var settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "App1.settings.json");
            File.Delete(settings);
            MainLoop.Run(() => test(new Session(server)));
        }

        public string Screen => Host.Show();
        public int Rows => Screen.Split('\n').Count(line => line.StartsWith("* "));
        public string Output => output.ToString();

        public string Do(string command) => Host.Execute(command);

        /// <summary>Waits for the app to reach a state; a bound only against hanging forever.</summary>
        public async Task Until(Func<Session, bool> reached, string what)
        {
            for (var i = 0; i < 1200 && !reached(this); i++)
                await Task.Delay(50);
            Assert.True(reached(this), $"never reached: {what}\n--- screen\n{Screen}\n--- output\n{Output}");
        }

        /// <summary>Saves an account, as after an earlier login or registration.</summary>
        public static void SavedAccount(string user, string password)
        {
            App1.Helpers.Settings.Username = user;
            App1.Helpers.Settings.Password = password;
        }

        /// <summary>Puts a photo in the gallery (the Pictures folder); returns its bytes.</summary>
        public static byte[] Photo()
        {
            var gallery = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures, Environment.SpecialFolderOption.Create);
            var bytes = Guid.NewGuid().ToByteArray();
            File.WriteAllBytes(Path.Combine(gallery, "photo.jpg"), bytes);
            return bytes;
        }

        /// <summary>Calls the server directly, to set up or check what a test needs; as user, when one is given.</summary>
        public async Task<string> Post(string path, string json, string user = null, string password = null)
        {
            var client = new HttpClient();
            if (user != null)
            {
                var token = await client.PostAsync(ServerUrl + "Token", new FormUrlEncodedContent(new[] { KeyValuePair.Create("username", user),
                    KeyValuePair.Create("password", password), KeyValuePair.Create("grant_type", "password") }));
                var reply = Newtonsoft.Json.Linq.JObject.Parse(await token.Content.ReadAsStringAsync());
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", (string)reply["access_token"]);
            }
            var answer = await client.PostAsync(ServerUrl + path, new StringContent(json ?? "", System.Text.Encoding.UTF8, "application/json"));
            return await answer.Content.ReadAsStringAsync();
        }

        /// <summary>Waits for one more answer from the server, so that a load sent before it is in too.</summary>
        public async Task OneMoreAnswer()
        {
            await Post("api/Search/Jobdetail/1", null);
            await Task.Yield();
        }

        /// <summary>The list's last row appears twice before the next page is in; waits for that page.</summary>
        public async Task ScrollTwice(string nextPage)
        {
            Do("scroll");
            Do("scroll");
            await Shows(nextPage);
            await OneMoreAnswer();
        }

        /// <summary>Opens an item of the user menu on the loaded main page and waits for what it shows.</summary>
        public async Task FromUserMenu(string item, string shown)
        {
            await Shows("مطلوب محاسب");
            Do("tap User");
            Do("tap " + item);
            await Says(shown);
        }

        /// <summary>Fills in and sends the Login popup, opened from the user menu.</summary>
        public async Task LogIn(string user, string password)
        {
            await FromUserMenu("تسجيل الدخول", "popup: LoginPage");
            Do("type UserNameLogin = " + user);
            Do("type PasswordLogin = " + password);
            Do("tap تسجيل الدخول");
        }

        /// <summary>Taps a job's card on the main page and waits for its details.</summary>
        public async Task OpenJob(string title)
        {
            await Shows(title);
            Do("tap " + title);
            await Says("page: JobsDetailpage");
            await Shows(title);
        }

        public Task Shows(string text) => Until(s => s.Screen.Contains(text), "screen shows " + text);
        public Task Says(string text) => Until(s => s.Output.Contains(text), "output says " + text);
    }
}
