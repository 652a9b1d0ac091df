// Stand-in for the app's back end, which can't be had: one OWIN process on HttpListener serving
// the REST API, the two upload services and the chat hub MyHub, with its state in memory, seeded
// from seed.json beside it. Run: mono JobBoardServer.exe PORT [--until-stdin-closes]
using System;
using System.Threading;
using Microsoft.AspNet.SignalR;
using Microsoft.Owin.Hosting;
using Owin;

namespace JobBoardServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            var url = "http://127.0.0.1:" + args[0] + "/";
            Store.Load();
            using (WebApp.Start(url, app =>
            {
                app.Use(async (context, next) =>
                {
                    try
                    {
                        await next();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                        context.Response.StatusCode = 500;
                    }
                });
                app.MapSignalR("/signalr", new HubConfiguration());
                app.Run(Api.Handle);
            }))
            {
                Console.WriteLine("listening on " + url);
                if (Array.IndexOf(args, "--until-stdin-closes") >= 0)
                    Console.In.ReadToEnd();
                else
                    Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
