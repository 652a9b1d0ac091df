/*
 * Wraps a SignalR hub connection for chat. Connect builds the connection with the user name as a
 * query value, starts it, and then subscribes to broadcast messages, which it passes on as a
 * sender name and text. SendMessage calls the hub and, if that fails, stops, reconnects under the
 * stored name and tries once more. Connection status goes out through MessagingCenter under the
 * "Connected" key.
 */
using System;
using System.Collections.Generic;
using App1.Models;
using Microsoft.AspNet.SignalR.Client;
using Plugin.Settings;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace App1
{
    public class User
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
    public class SignalrClient
    {
        #region Delegates and Events    
        public delegate void Error();
        public delegate void MessageReceived(ChatUsers LstAllConnections);
        public delegate void MessageReceivedForUsers( string UserName,string Message);


        public event Error ConnectionError;
        public event MessageReceived OnMessageReceived;
        public event MessageReceivedForUsers OnMessageReceivedFromuser;

        #endregion

        private readonly string url = App1.Helpers.Settings.ChatServerUrl;
         private HubConnection Connection;
        private IHubProxy ChatHubProxy;
        /// <summary>
        /// This is stored so that SendMessage can reconnect under the same name.
        /// </summary>
        private string MyUsername="";

        public SignalrClient()
        {
        }

        public async Task<bool> Connect(string _username)
        {
            MyUsername = _username;
            try
            {               
                    // Every call builds a new connection and proxy, so a reconnect replaces the
                    // earlier ones.
                    Connection = new HubConnection(url,new Dictionary<string, string> {{"username", _username}});
                    Connection.StateChanged += Connection_StateChanged;
                    ChatHubProxy = Connection.CreateHubProxy("MyHub");
                // When the start faults, this raises ConnectionError and Connect returns false.
                var started = Start();
                await started.ContinueWith(task =>
                {
                    if (task.IsFaulted)
                    {
                        ConnectionError?.Invoke();
                    }
                });
                if (started.IsFaulted)
                    return false;
                
            }
            catch
            {
                return false;                
            }
           
            ChatHubProxy.On<User, string>("Broadcastmessage", (from, message) =>
            {
                // Only the sender's Name and the message text go to OnMessageReceivedFromuser.
                OnMessageReceivedFromuser?.Invoke(from.Name, message);

            });

            return true;
        }

        public void Deneme()
        {
            ChatHubProxy.Invoke("Deneme", "ali");
        }
     
        /// <summary>
        /// Returns "OK" if the first send succeeds, or if the single retry after reconnecting
        /// succeeds. It returns "NO" only when the retry also fails.
        /// </summary>
        public async Task<string> SendMessage(string message,string Sender,string Taker)
        {
            
            try
            {                
               await ChatHubProxy.Invoke("SendMessage", Sender, Taker, message);
                
            }
            catch
            {
                await Terminate();
                await Connect(MyUsername);
                try
                {
                    await ChatHubProxy.Invoke("SendMessage",Sender,Taker,message);                    
                }
                catch
                {
                    return "NO";
                }
            }
            return "OK";
        }
      
        public async Task Terminate()
        {
            Connection.Stop();
            // Tells subscribers under "Connected" that the link is down.
            MessagingCenter.Send("NO", "Connected");
        }

        /// <summary>
        /// Only a disconnected connection is started; in any other state Conn stays null. "Ok" is
        /// posted, or "NO" when starting throws.
        /// </summary>
        private Task Start()
        {
            Task Conn = null;
            try
            {
                //Start the connection
                if (Connection.State == ConnectionState.Disconnected)
                {

                    Conn = Connection.Start();
                    // Checks the state up to 2000 times with no wait between checks, then moves on
                    // whatever the state is.
                    for (var i = 0; i < 2000; i++)
                    {
                        if (Connection.State == ConnectionState.Connected)
                        {
                            break;
                        }
                    }
                }
            }
            catch
            {
                MessagingCenter.Send("NO", "Connected");
                return Conn;
            }            
            MessagingCenter.Send("Ok", "Connected");
            return Conn;
        }

        void Connection_StateChanged(StateChange obj)
        {
        }
    }
}
