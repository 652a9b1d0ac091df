// The headless host's program, in place of the phone: it starts App against the server whose base
// address it is given, then reads a person's touches from standard input, one command a line.
using System;
using System.Threading.Tasks;
using HeadlessHost;

MainLoop.Run(async () =>
{
    var host = new Host(args.Length > 0 ? args[0] : null);
    await Settle();
    string line;
    while ((line = await Task.Run(Console.ReadLine)) != null && line.Trim() != "quit")
    {
        if (line.Trim().Length == 0)
            continue;
        var said = host.Execute(line);
        if (said.Length > 0)
            Console.WriteLine(said);
        await Settle();
    }
});

// Lets the app finish what a touch started, as a person waits before the next touch.
static Task Settle() => Task.Delay(700);
