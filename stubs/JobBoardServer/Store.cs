// Part of the back end's stand-in: its state, in memory, seeded from seed.json beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace JobBoardServer
{
    public class User
    {
        public string Id, UserName, Password, Email, UserPhoto, UserType;
    }

    public class Category
    {
        public int Id;
        public string CategoryName;
    }

    public class Job
    {
        public int Id;
        public string JobTitle, JobContent, JobImage, Jobiletisim, Jobfiyat, Sehir;
        public int onaylama;
        public DateTime? Tarih;
        public int Okunma, CategoryId;
        public string UserID;
    }

    public class Comment
    {
        public int YorumId;
        public string Icerik, UserID;
        public int? JobId;
        public DateTime? Tarih;
    }

    public class Rate
    {
        public string Id, Price, Buy, Sell;
    }

    public class Message
    {
        public int Id;
        public string Messages, Sender, Taker;
        public DateTime Date;
    }

    public class ChatPartner
    {
        public int Id;
        public DateTime Date;
        public string Owner, Partner;
    }

    public static class Store
    {
        public static readonly object Lock = new object();
        public static List<User> Users = new List<User>();
        public static List<Category> Categories = new List<Category>();
        public static List<Job> Jobs = new List<Job>();
        public static List<Comment> Comments = new List<Comment>();
        public static List<Rate> Rates = new List<Rate>();
        public static readonly List<(string UserId, int JobId)> Favourites = new List<(string, int)>();
        public static readonly List<ChatPartner> ChatPartners = new List<ChatPartner>();
        public static readonly List<Message> Messages = new List<Message>();
        public static readonly Dictionary<string, User> Tokens = new Dictionary<string, User>();

        class Seed
        {
            public List<User> Users;
            public List<Category> Categories;
            public List<Job> Jobs;
            public List<Comment> Comments;
            public List<Rate> Rates;
        }

        public static void Load()
        {
            var seed = JsonConvert.DeserializeObject<Seed>(
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")));
            (Users, Categories, Jobs, Comments, Rates) = (seed.Users, seed.Categories, seed.Jobs, seed.Comments, seed.Rates);
        }

        public static User UserNamed(string name) =>
            Users.FirstOrDefault(u => string.Equals(u.UserName, name, StringComparison.OrdinalIgnoreCase));

        /// <summary>Stores a chat message; returns its sender.</summary>
        public static User AddMessage(string sender, string taker, string message)
        {
            lock (Lock)
            {
                Messages.Add(new Message { Id = Messages.Count + 1, Messages = message, Sender = sender, Taker = taker, Date = DateTime.Now });
                return UserNamed(sender);
            }
        }
    }
}
