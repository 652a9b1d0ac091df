// Part of the back end's stand-in: the REST API and the upload services that the app calls,
// each reply computed from the Store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Owin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JobBoardServer
{
    public static class Api
    {
        const string AllCategories = "جميع الاصناف", AllCities = "جميع المحافظات";
        static readonly string uploads = Path.Combine(Path.GetTempPath(), "JobBoardServer-uploads-" + Guid.NewGuid().ToString("N"));

        class Call
        {
            public string Arg, Body;
            public User Caller;
            public IOwinContext Context;
            public T Read<T>() => JsonConvert.DeserializeObject<T>(Body);
        }

        class Status
        {
            public int Code;
            public object Body;
        }

        delegate object Handler(Call call);

        static readonly List<(string Method, string[] Path, bool Bearer, Handler Handler)> routes = new List<(string, string[], bool, Handler)>();

        static void Route(string method, string path, bool bearer, Handler handler) =>
            routes.Add((method, path.Split('/'), bearer, handler));

        static Api()
        {
            Route("POST", "Token", false, Token);
            Route("POST", "api/Account/Register", false, Register);
            Route("GET", "api/JobsFind/GetAllUsersNames", false, c => Store.Users.Select(u => new { u.Id, u.UserName }).ToList());
            Route("GET", "api/JobsFind/GetUserid", true, c => c.Caller.Id);
            Route("GET", "api/Profile/GetUsers", true, c => new { c.Caller.Email, c.Caller.UserPhoto, c.Caller.UserType, c.Caller.UserName });
            Route("POST", "api/Profile/Profileimage", true, c => { c.Caller.UserPhoto = c.Read<JObject>().Value<string>("Sehir"); return "1"; });
            Route("GET", "api/JobsFind/GetCategorys", false, c => Store.Categories.Select(k => new { k.Id, k.CategoryName }).ToList());
            Route("POST", "api/JobsFind/Get", false, c => Page(Approved(), int.Parse(c.Arg), false));
            Route("POST", "api/JobsFind/Filtre", false, Filter);
            Route("POST", "api/Search/Mysearch", false, Search);
            Route("POST", "api/Search/Jobdetail", false, c => Store.Jobs.FirstOrDefault(j => j.Id == int.Parse(c.Arg)));
            Route("POST", "api/JobsFind/AddJobs", true, AddJob);
            Route("POST", "api/JobsFind/GetJobsByUser", true, c => Page(Store.Jobs.Where(j => j.UserID == c.Caller.Id), int.Parse(c.Arg), true));
            Route("GET", "api/Yorums", false, c => WithWriters(Store.Comments.Where(k => k.JobId == int.Parse(c.Arg))));
            Route("POST", "api/JobsFind/Addyorums", true, AddComment);
            Route("GET", "api/JobsFind/GetJobsByComments", true, c => WithWriters(Store.Comments.Where(k => k.UserID == c.Caller.Id)));
            Route("POST", "api/JobsFind/AddFavorityJobs", true, AddFavourite);
            Route("POST", "api/Search/GetJobsByFavority", false, Favourites);
            Route("GET", "api/Doviz/MyDoviz", false, c => Store.Rates);
            Route("POST", "api/Search/GetUserName", false, c => Store.Users.FirstOrDefault(u => u.Id == c.Arg)?.UserName);
            Route("POST", "api/Search/AddToMyUsersChat", false, AddToChat);
            Route("POST", "api/Search/ChatGetMyUsers", false, ChatPartners);
            Route("POST", "api/JobsFind/ChatGetMessages", false, ChatMessages);
            Route("POST", "api/Files/UploadJobs", false, c => Upload(c, "UploadsJobs"));
            Route("POST", "api/Files/Upload", false, c => Upload(c, "UploadsUser"));
            Route("GET", "UploadsJobs", false, c => Download(c, "UploadsJobs"));
            Route("GET", "UploadsUser", false, c => Download(c, "UploadsUser"));
        }

        public static async Task Handle(IOwinContext context)
        {
            var path = Uri.UnescapeDataString(context.Request.Path.Value).Trim('/').Split('/');
            var route = routes.FirstOrDefault(r => r.Method == context.Request.Method && r.Path.Length <= path.Length &&
                r.Path.Select((part, i) => string.Equals(part, path[i], StringComparison.OrdinalIgnoreCase)).All(same => same));
            if (route.Handler == null)
            {
                context.Response.StatusCode = 404;
                return;
            }
            var call = new Call { Arg = string.Join("/", path.Skip(route.Path.Length)), Context = context };
            if (!context.Request.ContentType?.StartsWith("multipart/") ?? true)
                call.Body = await new StreamReader(context.Request.Body).ReadToEndAsync();
            var authorization = context.Request.Headers.Get("Authorization") ?? "";
            lock (Store.Lock)
                Store.Tokens.TryGetValue(authorization.Replace("Bearer ", ""), out call.Caller);
            object result;
            if (route.Bearer && call.Caller == null)
                result = new Status { Code = 401, Body = new { Message = "Authorization has been denied for this request." } };
            else if (call.Body == null)
                result = await (Task<object>)route.Handler(call);
            else
                lock (Store.Lock)
                    result = route.Handler(call);
            if (result is Status status)
            {
                context.Response.StatusCode = status.Code;
                result = status.Body;
            }
            if (result is byte[] bytes)
            {
                await context.Response.WriteAsync(bytes);
                return;
            }
            context.Response.ContentType = "application/json; charset=utf-8";
            await context.Response.WriteAsync(JsonConvert.SerializeObject(result));
        }

        static IEnumerable<Job> Approved() => Store.Jobs.Where(j => j.onaylama == 1);

        /// <summary>A page of 15 jobs, newest first, from skip on. Past the last page: [] or, where
        /// the caller looks for it, the "Finish" marker.</summary>
        static object Page(IEnumerable<Job> jobs, int skip, bool finish)
        {
            var list = jobs.OrderByDescending(j => j.Tarih).ThenByDescending(j => j.Id).ToList();
            if (finish && list.Count > 0 && skip >= list.Count)
                return new[] { new { JobTitle = "Finish" } };
            return list.Skip(skip).Take(15).ToList();
        }

        static object Token(Call call)
        {
            var form = call.Body.Split('&').Select(p => p.Split('=')).ToDictionary(
                p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p.Length > 1 ? p[1].Replace('+', ' ') : ""));
            var user = Store.UserNamed(form["username"]);
            if (user == null || user.Password != form["password"])
                return new Status { Code = 400, Body = new { error = "invalid_grant", error_description = "The user name or password is incorrect." } };
            var token = Guid.NewGuid().ToString("N");
            Store.Tokens[token] = user;
            return new { access_token = token, token_type = "bearer", userName = user.UserName };
        }

        static object Register(Call call)
        {
            var model = call.Read<JObject>();
            string name = (string)model["UserName"], email = (string)model["Email"], password = (string)model["Password"];
            var errors = new List<string>();
            if (string.IsNullOrWhiteSpace(name) || Store.UserNamed(name) != null)
                errors.Add("UserName is taken");
            if (email == null || !Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+$") ||
                Store.Users.Any(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase)))
                errors.Add("Email is not valid or is taken");
            if (password == null || password.Length < 6 || password != (string)model["ConfirmPassword"])
                errors.Add("Password is shorter than 6 or unequal to ConfirmPassword");
            if (errors.Count > 0)
                return new Status { Code = 400, Body = new { Message = "The request is invalid.", ModelState = errors } };
            Store.Users.Add(new User
            {
                Id = Guid.NewGuid().ToString(), UserName = name, Email = email, Password = password,
                UserPhoto = (string)model["UserPhoto"], UserType = (string)model["UserType"]
            });
            return null;
        }

        static object Filter(Call call)
        {
            var filter = call.Read<JObject>();
            string category = (string)filter["CategoryId"], city = (string)filter["Sehir"];
            var jobs = Approved().Where(j =>
                (category == AllCategories || j.CategoryId.ToString() == category ||
                 Store.Categories.Any(k => k.Id == j.CategoryId && k.CategoryName == category)) &&
                (city == AllCities || j.Sehir == city));
            return Page(jobs, (int)filter["Place"], true);
        }

        static object Search(Call call)
        {
            var filter = call.Read<JObject>();
            var text = (string)filter["Sehir"] ?? "";
            bool Holds(string field) => field != null && field.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
            return Page(Approved().Where(j => Holds(j.JobTitle) || Holds(j.JobContent)), (int)filter["Place"], true);
        }

        static object AddJob(Call call)
        {
            var job = call.Read<Job>();
            if (string.IsNullOrWhiteSpace(job.JobTitle))
                return "No";
            job.Id = Store.Jobs.Select(j => j.Id).DefaultIfEmpty().Max() + 1;
            job.UserID = call.Caller.Id;
            job.onaylama = 0;
            job.Tarih = job.Tarih ?? DateTime.Now;
            Store.Jobs.Add(job);
            return "Ok";
        }

        static object WithWriters(IEnumerable<Comment> comments) => comments.OrderBy(k => k.Tarih).Select(k =>
        {
            var writer = Store.Users.FirstOrDefault(u => u.Id == k.UserID);
            return new { k.YorumId, k.Icerik, k.UserID, k.JobId, k.Tarih, writer?.UserName, writer?.UserPhoto };
        }).ToList();

        static object AddComment(Call call)
        {
            var comment = call.Read<Comment>();
            comment.YorumId = Store.Comments.Select(k => k.YorumId).DefaultIfEmpty().Max() + 1;
            comment.UserID = call.Caller.Id;
            comment.Tarih = comment.Tarih ?? DateTime.Now;
            Store.Comments.Add(comment);
            return "Ok";
        }

        static object AddFavourite(Call call)
        {
            var jobId = int.Parse((string)call.Read<JObject>()["MyJobId"]);
            if (!Store.Favourites.Contains((call.Caller.Id, jobId)))
                Store.Favourites.Add((call.Caller.Id, jobId));
            return "Ok";
        }

        static object Favourites(Call call)
        {
            var filter = call.Read<JObject>();
            var saved = Store.Favourites.Where(f => f.UserId == (string)filter["Sehir"]).Select(f => f.JobId).ToList();
            return Page(Approved().Where(j => saved.Contains(j.Id)), (int)filter["Place"], true);
        }

        static object AddToChat(Call call)
        {
            var pair = call.Read<JObject>();
            string sender = (string)pair["Sender"], taker = (string)pair["Taker"];
            foreach (var (owner, partner) in new[] { (sender, taker), (taker, sender) })
                if (!Store.ChatPartners.Any(p => p.Owner == owner && p.Partner == partner))
                    Store.ChatPartners.Add(new ChatPartner { Id = Store.ChatPartners.Count + 1, Date = DateTime.Now, Owner = owner, Partner = partner });
            return "Ok";
        }

        static object ChatPartners(Call call) => Store.ChatPartners
            .Where(p => string.Equals(p.Owner, call.Arg, StringComparison.OrdinalIgnoreCase))
            .Select(p => new
            {
                p.Id, p.Date, MyUsers = p.Owner, MyUsersForme = p.Partner,
                Messagestate = Store.Messages.Count(m => m.Sender == p.Partner && m.Taker == p.Owner),
                Store.UserNamed(p.Partner)?.UserPhoto
            }).ToList();

        static object ChatMessages(Call call)
        {
            var filter = call.Read<JObject>();
            string me = (string)filter["CategoryId"], partner = (string)filter["Sehir"];
            bool Is(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
            return Store.Messages.Where(m => Is(m.Sender, me) && Is(m.Taker, partner) || Is(m.Sender, partner) && Is(m.Taker, me))
                .OrderBy(m => m.Date).Select(m => new { m.Id, m.Messages, m.Sender, m.Date }).ToList();
        }

        static async Task<object> Upload(Call call, string folder)
        {
            var body = new StreamContent(call.Context.Request.Body);
            body.Headers.ContentType = MediaTypeHeaderValue.Parse(call.Context.Request.ContentType);
            var parts = await body.ReadAsMultipartAsync();
            var file = parts.Contents.FirstOrDefault(p => p.Headers.ContentDisposition?.Name?.Trim('"') == "file");
            var name = Path.GetFileName(file?.Headers.ContentDisposition.FileName?.Trim('"') ?? "");
            if (name.Length == 0)
                return new Status { Code = 400, Body = "0" };
            Directory.CreateDirectory(Path.Combine(uploads, folder));
            File.WriteAllBytes(Path.Combine(uploads, folder, name), await file.ReadAsByteArrayAsync());
            return "1";
        }

        static object Download(Call call, string folder)
        {
            var file = Path.Combine(uploads, folder, Path.GetFileName(call.Arg));
            return File.Exists(file) ? File.ReadAllBytes(file) : (object)new Status { Code = 404 };
        }
    }
}
