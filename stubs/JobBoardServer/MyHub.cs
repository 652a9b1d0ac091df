// Part of the back end's stand-in: the chat hub. A connection joins the group of its user name
// (query value "username"); a message is stored and sent to the taker's connections.
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR;

namespace JobBoardServer
{
    public class MyHub : Hub
    {
        public override Task OnConnected()
        {
            Groups.Add(Context.ConnectionId, Context.QueryString["username"]?.ToLowerInvariant() ?? "");
            return base.OnConnected();
        }

        public void SendMessage(string sender, string taker, string message)
        {
            var from = Store.AddMessage(sender, taker, message);
            Clients.Group(taker.ToLowerInvariant()).Broadcastmessage(new { Id = from?.Id, Name = sender }, message);
        }
    }
}
