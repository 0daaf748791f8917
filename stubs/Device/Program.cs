// The device: the host's part that starts the app on the phone stand-in (stubs/Android), runs its UI
// thread, prints the screen after each command and passes the user's typed commands on to the phone.
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;

/// <summary>
/// Runs the app through the phone host from typed commands. It boots the app's assembly, launches
/// it, prints the screen, then waits up to 6000 ms for a screen other than MELROZO.Start. Each line
/// that is not blank and does not start with '#' is echoed and dispatched. Afterwards it idles 800
/// ms, reports and clears crashes, and reprints the screen. A failed command prints "!" with the
/// inner exception's message, if any. Quit, end of input or the app's exit returns 0.
/// </summary>
static class Program
{
    const string Help = @"commands:
  tap <id>              tap a view (button, image, checkbox…); tap <list>/<n>/<id> taps one in row n
  type <id> <text>      type text into a field (replaces its text)
  pick <id> <n>         pick item n: spinner item, list row, tab, page
  scroll <id>           scroll a list to its end
  menu <title>          choose a drawer / options menu item
  dialog <button>       press a button of the open dialog
  answer <value>        answer the open picker dialog (a date: yyyy-MM-dd)
  back                  the Back key
  start <Activity> [key=value…]   open a screen by name, as the activity manager can (a key may hold spaces)
  wait [ms]             let the app work (default 2000 ms)
  screen                print the screen again
  quit";

    static int Main(string[] args)
    {
        // The screen goes to standard output; what the app itself logs goes to standard error.
        var screen = new System.IO.StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true };
        Console.SetOut(Console.Error);
        Phone.Boot(typeof(MELROZO.Start).Assembly);
        Phone.Launch();
        Phone.Idle(300);
        screen.Write(User.Screen());
        Phone.WaitFor(() => !(Phone.Top is MELROZO.Start), 6000);
        Phone.Idle(500);
        screen.Write(User.Screen());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            screen.WriteLine("> " + line);
            var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string cmd = parts[0].ToLowerInvariant();
            string a1 = parts.Length > 1 ? parts[1] : null;
            string rest = parts.Length > 2 ? parts[2] : null;
            try
            {
                switch (cmd)
                {
                    case "quit": case "exit": return 0;
                    case "help": screen.WriteLine(Help); continue;
                    case "tap": User.Tap(a1); break;
                    case "type": User.Type(a1, rest ?? ""); break;
                    case "pick": User.Pick(a1, int.Parse(rest)); break;
                    case "scroll": User.Scroll(a1); break;
                    case "menu": User.Menu(line.Substring(5).Trim()); break;
                    case "dialog": User.Dialog(line.Substring(7).Trim()); break;
                    case "answer": User.Answer(a1); break;
                    case "back": User.Back(); break;
                    case "start":
                        // A key may hold spaces ("Account Number=…"): words before a word with '='
                        // belong to its key.
                        var extras = new Dictionary<string, string>();
                        string key = null;
                        foreach (var w in line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Skip(2))
                        {
                            var kv = ((key == null ? "" : key + " ") + w).Split('=', 2);
                            if (kv.Length == 1) { key = kv[0]; continue; }
                            extras[kv[0]] = kv[1];
                            key = null;
                        }
                        User.Start(a1, extras);
                        break;
                    case "wait": Phone.WaitFor(() => false, a1 == null ? 2000 : int.Parse(a1)); break;
                    case "screen": break;
                    default: screen.WriteLine("unknown command; type help"); continue;
                }
            }
            catch (Exception e)
            {
                screen.WriteLine("! " + (e.InnerException ?? e).Message);
            }
            Phone.Idle(800);
            foreach (var c in Phone.Crashes) screen.WriteLine("! the app crashed: " + c.GetType().Name + ": " + c.Message);
            Phone.Crashes.Clear();
            screen.Write(User.Screen());
            if (Phone.Exited) { screen.WriteLine("(the app has ended)"); return 0; }
        }
        return 0;
    }
}
