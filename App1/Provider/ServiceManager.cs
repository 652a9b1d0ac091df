/*
 * Wraps the app's REST calls to the server at Settings.ServerUrl. Methods build a fresh HttpClient
 * per call, append a fixed path (sometimes with an id) to Url, GET or POST JSON, and deserialize
 * the reply into the models with Newtonsoft.Json; the login POSTs form data instead. Most
 * authenticated calls take the Bearer token from their accessToken argument. LoginAsync exchanges
 * the stored username and password for a token. girisislemi and GetUserid chain that login with an
 * id lookup, write AccessToken, UserId and LoginCase back to Settings, and return either a user id
 * or the marker strings "NoLogin" or "Register".
 */
using App1.Helpers;
using App1.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace App1.Provider
{
    class ServiceManager
    {

        /// <summary>
        /// Read once when the instance is created, so a later change to Settings.ServerUrl only
        /// reaches new ServiceManager instances. Every path below is appended straight after it.
        /// </summary>
        public string Url = Settings.ServerUrl;

        /// <summary>
        /// Returns a new client on each call, with an Accept: application/json header and no
        /// Authorization header. Each caller can therefore set its own Bearer token without
        /// affecting other calls.
        /// </summary>
        public async Task<HttpClient> GetClient()
        {
            var httpClient = new HttpClient(new HttpClientHandler());
            httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            return httpClient;
        }
        // *** belli bir kulanıcı bilgilerini getirmek için kullanıyoruz web ile bağlantı ile alıyoruz
        public async Task<Profile> GetUser(string accessToken)
        {
            // GetStringAsync throws HttpRequestException on a non-success status, so an expired or
            // missing token surfaces here as an exception, not as a null Profile.
            string userurl = Url + ("api/Profile/GetUsers");
            HttpClient Client = await GetClient();
            Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer",accessToken); // api Yetkisi olup olmadığı kontrol ediyoruz
            var json = await Client.GetStringAsync(userurl);
            return JsonConvert.DeserializeObject<Profile>(json);
        }
        public async Task<Jobs>Jobdetail(int? id)
        {
            HttpClient Client =await GetClient();
            // The id goes both into the path and into the JSON body. For id 5 that is
            // .../api/Search/Jobdetail/5 with body 5; a null id gives .../Jobdetail/ with body
            // null.
            string url = Url + "api/Search/Jobdetail/" + id;
            // PostAsync does not throw on an error status, so whatever body comes back is
            // deserialized. A non-JSON body makes JsonConvert throw.
            HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(id), Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<Jobs>(content);
        }
        // *** Post tablosındaki tüm bilgileri getirmek için kullanıyoruz.web ile bağlantı ile alıyoruz.
        public async Task<IEnumerable<Jobs>> GetAll( int id)
        {
            HttpClient Client = await GetClient();
            // Same id-in-path-and-body pattern as Jobdetail, but it returns a list and sends no
            // token.
            string url = Url + $"api/JobsFind/Get/" + id ;
            HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(id), Encoding.UTF8, "application/json"));
            string data = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<IEnumerable<Jobs>>(data);
        }
        public async Task<IEnumerable<Jobs>> GetJobsByUser(string accessToken,int id)
        {
            HttpClient Client = await GetClient();
            // Like GetAll, but with a Bearer token and against the GetJobsByUser route.
            Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            string url = Url + $"api/JobsFind/GetJobsByUser/"+ id;
            HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(id), Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();
            // *** kulanıcının Jobs larına ulaşıyoruz.
            return JsonConvert.DeserializeObject<IEnumerable<Jobs>>(content); 
        }

        // *** Yeni bir üye giriş yapması için kullanılır
        public async Task<bool> RegisterAsync(string email, string password, string conifirmPassword, string UserName)
        {
            // Uses a bare HttpClient rather than GetClient, so this request carries no Accept
            // header.
            var client = new HttpClient();
             // *** kullancının üye giriş bilgilerini alıyoruz
            HttpContent content = new StringContent(JsonConvert.SerializeObject(new RegisterBindingModel
            {
                UserPhoto = Helpers.Settings.UserPhoto,
                UserType = "مشارك",
                UserName = UserName,
                Email = email,
                Password = password,// kulanıcının şifresi
                // *** kulanıcının Onay şifrsi
                ConfirmPassword = conifirmPassword
            })); // username şifre email ***
            // StringContent built without a media type defaults to text/plain, so the type is
            // replaced here to have the body read as JSON.
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            //*** Register web sienin dizinimize yolluyoruz
            HttpResponseMessage  response =await  client.PostAsync(Url + "api/Account/Register",content);
            // Only the status is reported; the response body, including any validation errors, is
            // discarded.
            return response.IsSuccessStatusCode;
     
        }
        // *** kulanıcının üye girişi web'e doğrulamak için yolluyoruz doğru ise Telefon daki mail şifre ile Post tablosundaki verileri eşleştiriliyor
        public async Task<string> LoginAsync(string username, string password)
        {
            // Form fields of an OAuth2 resource-owner password grant, posted URL-encoded to the
            // Token endpoint.
            var pairs = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>( "username", username ),
                new KeyValuePair<string, string> ("password", password),
                new KeyValuePair<string, string> ("grant_type", "password")
            };// *** username şifre

            var request = new HttpRequestMessage(HttpMethod.Post, Url + "Token");
            request.Content = new FormUrlEncodedContent(pairs);

           var client = new HttpClient();

            var response = await client.SendAsync(request);
            var responseString = await response.Content.ReadAsStringAsync();
              
            // For a reply like {"access_token":"abc","token_type":"bearer"} this returns abc. If
            // the JSON object has no access_token, as in an error reply, Value returns null, which
            // girisislemi treats as NoLogin. A body that is not a JSON object throws.
            return ((JObject)JsonConvert.DeserializeObject<dynamic>(responseString)).Value<string>("access_token");
        }
        // *** Kulanıcının Jobs u web servise yollar
        public async Task<string>AddJobs(Jobs model, string accessToken)
        {
            HttpClient Client = await GetClient();
            Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            HttpResponseMessage response = await Client.PostAsync(Url + "api/JobsFind/AddJobs", new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();
            // The reply must be a JSON string literal: a body of "5" in quotes yields 5, while an
            // object or array body makes DeserializeObject<string> throw.
            return JsonConvert.DeserializeObject<string>(content);
        }
        /// <summary>
        /// Resolves the current user id. A non-empty id is stored as is; an empty or null one
        /// triggers a login with the stored credentials. Returns the id, "NoLogin" when the login
        /// fails or anything throws, or "Register" when no credentials are stored, so callers must
        /// check for these two strings before treating the result as an id.
        /// </summary>
        public async Task<string> girisislemi(string id)
        {
            try
            {

                if (id == "" || id == null)
                {
                    // Cleared first, so a failed or unfinished login leaves LoginCase false.
                    Settings.LoginCase = false;
                    string paswe = Helpers.Settings.Password;
                    string user = Helpers.Settings.Username;
                    if (!string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(paswe))
                    {
                        // For example, stored credentials yield token t. t is saved to
                        // AccessToken, api/JobsFind/GetUserid answers with an id such as 42, and
                        // 42 is stored as UserId with LoginCase set to true.
                        string accesstoken = await LoginAsync(user, paswe);
                        if (accesstoken == null)
                        {
                            id = "NoLogin"; // *** kulanıcının üyeliği olmadığı zaman web servsi token null dönüyor
                        }
                        else
                        {
                            HttpClient Client = await GetClient();
                            Helpers.Settings.AccessToken = accesstoken;
                            Client.DefaultRequestHeaders.Authorization =
                            new AuthenticationHeaderValue("Bearer", Helpers.Settings.AccessToken);
                            var json = await Client.GetStringAsync(Url + ("api/JobsFind/GetUserid")); // *** Web servisden user id mizi alıyoruz
                            // ayrıca şifre ve mail doğrudur, var olup olmadığını kontrol ediyor
                            id = JsonConvert.DeserializeObject<string>(json);
                            Settings.LoginCase = true;
                            Helpers.Settings.UserId = id;
                        }
                    }
                    else
                    {
                        id = "Register";// *** daha önce üye girişi yapmadıysa Giriş yap ekranı çağrılıyor
                    }
                }
                else
                {
                    // No server check happens on this path; the given id is saved and the user is
                    // marked logged in.
                    Helpers.Settings.UserId = id;
                    Helpers.Settings.LoginCase = true;
                }
            }
            catch(Exception)
            {
                // Any exception ends here, including a failed token request or GetUserid lookup,
                // so this method itself does not throw.
                id = "NoLogin";
            }
            return id;
        }
        // *** userid'mizi degerini elde et direk yollama
        public async Task<string> GetUserid(string accessToken)
        {
            // Starts empty, so a missing token or any failure can fall back to girisislemi(""),
            // the stored-credentials login.
            string userid = "";
            try
            {
               
                if (string.IsNullOrEmpty(accessToken)|| accessToken=="")
                {
                    userid = await girisislemi(userid);
                }
                else
                {
            
                     HttpClient Client = await GetClient();
                     Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                     var json = await Client.GetStringAsync(Url + ("api/JobsFind/GetUserid"));
                     userid = JsonConvert.DeserializeObject<string>(json);
                     // girisislemi just saves a non-empty id from the server; an empty or null one
                     // triggers a fresh login.
                     userid = await girisislemi(userid);
                }
            }
            catch
            {
                // GetStringAsync throws on a non-success status, such as 401 for an expired token.
                // This retry logs in again with the stored credentials and refreshes
                // Settings.AccessToken. girisislemi catches its own exceptions, so this catch does
                // not rethrow.
                userid = await girisislemi("");
            }
            return userid;
        }
        // *** Jobs a yapılan yorumları alıyoruz
        public async Task<IEnumerable<Yorums>> GetJobsByComment(string accessToken)
        {
            HttpClient Client = await GetClient();
            Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            // No id is sent; the request carries only the Bearer token.
            var json = await Client.GetStringAsync(Url + ("api/JobsFind/GetJobsByComments"));
            return JsonConvert.DeserializeObject<IEnumerable<Yorums>>(json);
        }
        // *** category verilerini web den alıyoruz
        public async Task<IEnumerable<MyCategoriesName>> GetCategorys()
        {
            // Unauthenticated GET that throws on a non-success status, like the other
            // GetStringAsync calls.
            var httpClient = await GetClient();
            var result = await httpClient.GetStringAsync(Url + ("api/JobsFind/GetCategorys"));
            return JsonConvert.DeserializeObject<IEnumerable<MyCategoriesName>>(result);
        }
        public async Task<IEnumerable<Yorums>> GetYorums(int id)
        {
            HttpClient Client = await GetClient();
            // For example, id 7 requests .../api/Yorums/7 with GET and no token.
            string url = Url + "api/Yorums/" + id;
            string json = await Client.GetStringAsync(url);
            return JsonConvert.DeserializeObject<IEnumerable<Yorums>>(json);
        }
        // *** web servise Yorum ekle
        public async Task<string> Addyorums(Yorums model, string accessToken)
        {
            HttpClient Client = await GetClient();
            Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            HttpResponseMessage response = await Client.PostAsync(Url + $"api/JobsFind/Addyorums", new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json"));
            // Returns the raw body, not a deserialized string as AddJobs does, so a JSON string
            // reply keeps its surrounding quotes.
            return await response.Content.ReadAsStringAsync();
        }
        public async Task<IEnumerable<Jobs>> Filtre(Filtre filtre)
        {
            var Client = await GetClient();
            // Posts the Filtre object as JSON with no token. Search, ChatGetMessages and
            // GetFavorityJobs send the same shape to other routes.
            var response = await Client.PostAsync(Url + "api/JobsFind/Filtre", new StringContent(JsonConvert.SerializeObject(filtre), Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<IEnumerable<Jobs>>(content);
        }
        public async Task<IEnumerable<Jobs>> Search(Filtre SearchFiltre)
        {
            HttpClient Client = await GetClient();
            string url = Url + "api/Search/Mysearch";
            HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(SearchFiltre), Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<IEnumerable<Jobs>>(content);
        }
        public async Task<IEnumerable<ChatDataBase>> ChatGetMessages(Filtre filtre)
        {
            var Client = await GetClient();
            var response = await Client.PostAsync(Url + "api/JobsFind/ChatGetMessages", new StringContent(JsonConvert.SerializeObject(filtre), Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<IEnumerable<ChatDataBase>>(content);
        }
        public async Task<string> GetUserName(string UserId)
        {
            HttpClient Client = await GetClient();
            // UserId is inserted into the path unescaped, so it must already be valid in a URL. It
            // is also sent as a JSON string body.
            string url = Url + "api/Search/GetUserName/" + UserId;
            HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(UserId), Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<string>(content);
        }
        public async Task<bool> AddToMyChat(ChatAddToMyChat Add)
        {
            HttpClient Client = await GetClient();
            var url = Url + "api/Search/AddToMyUsersChat/";
            try
            {
                HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(Add), Encoding.UTF8, "application/json"));
                var content = await response.Content.ReadAsStringAsync();
                // The parsed value is discarded; this only checks that the body is a JSON string.
                // A non-success status with such a body still returns true, and only an exception
                // gives false.
                JsonConvert.DeserializeObject<string>(content);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        public async Task<IEnumerable<ChatUsers>> GetMyChatUsers(string UserName)
        {
            HttpClient Client = await GetClient();
            // UserName goes into both the path and the body, like the id in GetUserName.
            string url = Url + "api/Search/ChatGetMyUsers/" + UserName;
            var response = await Client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(UserName), Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<IEnumerable<ChatUsers>>(content);
        }
        // *** dolar fiyat bilgisi case 2 ***
        public async Task<IEnumerable<Doviz>> GetDovizPrice()
        {
            HttpClient Client = await GetClient();
            // Unauthenticated GET; the rows come back with all-string fields.
            string url = Url + "api/Doviz/MyDoviz";
            string json = await Client.GetStringAsync(url);
            return JsonConvert.DeserializeObject<IEnumerable<Doviz>>(json);
        }
        // *** web servise favorite bilgilerini yolluyor ***
        public async Task<string> AddFavorityJobs(FavorityJobs model, string accessToken)
        {
            HttpClient Client = await GetClient();
            var result = "";
            Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            try
            {
                HttpResponseMessage response = await Client.PostAsync(Url + $"api/JobsFind/AddFavorityJobs", new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json"));
                var content = await response.Content.ReadAsStringAsync();
                // A JSON null body yields null here, which becomes an empty string on return.
                // Exceptions are swallowed, so callers get an empty string both on failure and on
                // a null or empty reply.
                result = JsonConvert.DeserializeObject<string>(content);
            }
            catch (Exception)
            {
            }
            return result ?? "";
        }
        // *** Webservisden favorite (followinges) aldığıüz aramaları direk  elde etmek için kullanıyoruz örn: jobs kulanıcı id suna göre arattırıyoruz
        public async Task<IEnumerable<Jobs>> GetFavorityJobs(Filtre SearchFiltre)
        {
            HttpClient Client = await GetClient();
            // Same Filtre-in-body POST as Search, against the GetJobsByFavority route.
            string url = Url + "api/Search/GetJobsByFavority";
            HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(SearchFiltre), Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<IEnumerable<Jobs>>(content);
        }
        // *** sohbet ederken tüm kulanıcı isimlerini alıyoruzy diyalog olayında html
        public async Task<IEnumerable<AllUsersNames>> GetAllUsersNames()
        {
            // Stays null when the request or parsing fails, so callers must check for null rather
            // than expect an empty list.
            IEnumerable<AllUsersNames> names = null;
            var httpClient = await GetClient();
            try
            {
                var json = await httpClient.GetStringAsync(Url + ("api/JobsFind/GetAllUsersNames")); // web servisine gönderid
                names = JsonConvert.DeserializeObject<IEnumerable<AllUsersNames>>(json);
            }
            catch
            {
            }
            return names;
        }
        public async Task<string> Profileimage(Filtre model, string accessToken)
        {
            HttpClient Client = await GetClient();
            Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            // Authenticated counterpart of the Filtre posts; as in AddJobs, the reply must be a
            // JSON string literal.
            var response = await Client.PostAsync(Url + $"api/Profile/Profileimage", new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json"));
            return JsonConvert.DeserializeObject<string>(await response.Content.ReadAsStringAsync());
        }
    }

}
