/*
 * Runs the game from a console. Main turns command-line flags into game settings, loads Intro and
 * starts a thread that queues each stdin line. Each pass of the loop either runs one queued line
 * through Run or, when none is waiting, advances one frame, so the game keeps running between
 * commands. After stdin closes, the program prints the screen and exits once Camp is active or 60
 * seconds have passed.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Host
{
    /// <summary>
    /// The start: does the engine's part (scenes, frame loop, taps, what the screen shows) and reads
    /// the player's typed lines: frames N, show, open ID, click PATH, type PATH TEXT, drag PATH ROWS|PATH, quit. With
    /// no input it runs until the intro is done and prints what the screen shows. It ends when the game quits.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Frame sleeps (int)(FrameTime * 1000) = 33 ms, plus whatever RunFrame itself takes.
        /// </summary>
        const float FrameTime = 1f / 30f;

        public static int Main(string[] args)
        {
            // Flags are applied before any scene loads. A flag that is absent, or that is the last
            // argument, keeps its default.
            EngineHost.PlayerPrefsPath = Arg(args, "--prefs", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-playerprefs.json"));
            GameManager.s_VersionName = Arg(args, "--version", "Hwanta");
            string account = Arg(args, "--account", "guest");
            // Exact, case-sensitive match: google and facebook pick those logins, and any other
            // value, guest included, gives Guest.
            GameManager.s_TitleLoginType = account == "google" ? LoginMng.eType.Google : account == "facebook" ? LoginMng.eType.FaceBook : LoginMng.eType.Guest;
            SignInSettings.PlayerId = Arg(args, "--player", SignInSettings.PlayerId);
            SignInSettings.Refuse = Array.IndexOf(args, "--refuse-sign-in") >= 0;
            Scenes.Register();
            SceneManager.LoadScene("Intro");
            JalbeRa.VNetManager.Instance.SetProcessUICallback(step => Console.WriteLine("login step " + step));
            // Read right after the load request, so Frame prints a scene name only when it differs
            // from this one.
            scene = SceneManager.GetActiveScene().name;

            var lines = new BlockingCollection<string>();
            // Console.ReadLine blocks, so it runs on a background thread that does not keep the
            // process alive. At end of input, CompleteAdding marks the queue finished.
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    lines.Add(line);
                }
                lines.CompleteAdding();
            }) { IsBackground = true };
            reader.Start();

            // Wall-clock limit counted from here, checked only once input has ended.
            DateTime limit = DateTime.Now.AddSeconds(60);
            // The game quitting (Application.Quit) ends the program, as the app would close.
            while (!EngineHost.QuitRequested)
            {
                if (lines.TryTake(out string line))
                {
                    if (!Run(line.Trim()))
                    {
                        return 0;
                    }
                    continue;
                }
                // With input ended and the queue empty, the run ends at Camp or at the limit;
                // until then frames keep running.
                if (lines.IsCompleted && (SceneManager.GetActiveScene().name == "Camp" || DateTime.Now > limit))
                {
                    Console.Write(EngineHost.DescribeScreen());
                    return 0;
                }
                Frame();
            }
            return 0;
        }

        static string scene;

        /// <summary>One frame; a scene that loaded in it is told.</summary>
        static void Frame()
        {
            EngineHost.RunFrame();
            Thread.Sleep((int)(FrameTime * 1000));
            if (scene != SceneManager.GetActiveScene().name)
            {
                scene = SceneManager.GetActiveScene().name;
                Console.WriteLine("scene " + scene);
            }
        }

        /// <summary>
        /// Runs one command line and returns false only for quit, which makes Main exit. Unknown or
        /// failed commands print a message and return true.
        /// </summary>
        static bool Run(string line)
        {
            string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return true;
            }
            if (UICamera.ignoreAllEvents && (words[0] == "open" || words[0] == "click" || words[0] == "type" || words[0] == "drag"))
            {
                // The game has turned input off (e.g. while the mail box receives all): a tap reaches nothing.
                Console.WriteLine("input is off; try frames N");
                return true;
            }
            switch (words[0])
            {
                case "frames":
                    // A missing or non-numeric count means 1, and zero or a negative count runs no
                    // frame.
                    int n = words.Length > 1 && int.TryParse(words[1], out int v) ? v : 1;
                    for (int i = 0; i < n && !EngineHost.QuitRequested; i++)
                    {
                        Frame();
                    }
                    break;
                case "show":
                    Console.WriteLine("open: " + string.Join(", ", Array.FindAll(Enum.GetValues<eGUISetID>(), UI_Control.Instance.IsOpenUI)));
                    Console.Write(EngineHost.DescribeScreen());
                    break;
                case "open":
                    // Case-insensitive. Enum.TryParse also accepts a number, so open 3 tries the
                    // value 3.
                    if (words.Length < 2 || !Enum.TryParse(words[1], true, out eGUISetID id) || !Open(id))
                    {
                        Console.WriteLine("no such screen here: " + (words.Length > 1 ? words[1] : ""));
                    }
                    break;
                case "click":
                    if (words.Length < 2 || !EngineHost.Click(words[1]))
                    {
                        Console.WriteLine("nothing to tap at " + (words.Length > 1 ? words[1] : ""));
                    }
                    break;
                case "type":
                    // The first space ends the path and the rest, spaces included, is the text.
                    // With no text, an empty string is typed.
                    string[] pathText = words.Length > 1 ? words[1].Split(' ', 2) : new string[] { "" };
                    if (!EngineHost.Type(pathText[0], pathText.Length > 1 ? pathText[1] : ""))
                    {
                        Console.WriteLine("no input at " + pathText[0]);
                    }
                    break;
                case "drag":
                    string[] pathTo = words.Length > 1 ? words[1].Split(' ', 2) : new string[] { "" };
                    string to = pathTo.Length > 1 ? pathTo[1] : "";
                    // A whole-number target scrolls by that many rows, as in drag A/B 3. Anything
                    // else, empty included, is taken as the path to drag onto.
                    if (!(int.TryParse(to, out int rows) ? EngineHost.Drag(pathTo[0], rows) : EngineHost.Drag(pathTo[0], to)))
                    {
                        Console.WriteLine("nothing to drag at " + pathTo[0]);
                    }
                    break;
                case "quit":
                    return false;
                default:
                    Console.WriteLine("unknown command: " + words[0]);
                    break;
            }
            return true;
        }

        /// <summary>What a camp HUD button does: UI_Control opens the screen. False when the scene has none.</summary>
        static bool Open(eGUISetID id)
        {
            // Also true when the screen was already open before the call.
            UI_Control.Instance.OpenUI(id);
            return UI_Control.Instance.IsOpenUI(id);
        }

        static string Arg(string[] args, string name, string def)
        {
            int i = Array.IndexOf(args, name);
            // Only the first occurrence counts: with --player 7 the value is 7.
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : def;
        }
    }
}
