using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Host
{
    /// <summary>
    /// The start: does the engine's part (scenes, frame loop, taps, what the screen shows) and reads
    /// the player's typed lines: frames N, show, quit. With no input it runs until the intro is done
    /// and prints what the screen shows.
    /// </summary>
    public static class Program
    {
        const float FrameTime = 1f / 30f;

        public static int Main(string[] args)
        {
            EngineHost.PlayerPrefsPath = Arg(args, "--prefs", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-playerprefs.json"));
            GameManager.s_VersionName = Arg(args, "--version", "Hwanta");
            string account = Arg(args, "--account", "guest");
            GameManager.s_TitleLoginType = account == "google" ? LoginMng.eType.Google : account == "facebook" ? LoginMng.eType.FaceBook : LoginMng.eType.Guest;
            SignInSettings.PlayerId = Arg(args, "--player", SignInSettings.PlayerId);
            SignInSettings.Refuse = Array.IndexOf(args, "--refuse-sign-in") >= 0;
            UnityEngine.Advertisements.Advertisement.StandInResult = Enum.Parse<UnityEngine.Advertisements.ShowResult>(Arg(args, "--ad", "Finished"), true);
            Scenes.Register();
            SceneManager.LoadScene("Intro");
            JalbeRa.VNetManager.Instance.SetProcessUICallback(step => Console.WriteLine("login step " + step));
            string scene = SceneManager.GetActiveScene().name;

            var lines = new BlockingCollection<string>();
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

            DateTime limit = DateTime.Now.AddSeconds(60);
            while (true)
            {
                if (lines.TryTake(out string line))
                {
                    if (!Run(line.Trim()))
                    {
                        return 0;
                    }
                    continue;
                }
                if (lines.IsCompleted && (SceneManager.GetActiveScene().name == "Camp" || DateTime.Now > limit))
                {
                    Console.Write(EngineHost.DescribeScreen());
                    return 0;
                }
                Frame();
                if (scene != SceneManager.GetActiveScene().name)
                {
                    scene = SceneManager.GetActiveScene().name;
                    Console.WriteLine("scene " + scene);
                }
            }
        }

        static void Frame()
        {
            EngineHost.RunFrame();
            Thread.Sleep((int)(FrameTime * 1000));
        }

        static bool Run(string line)
        {
            string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return true;
            }
            switch (words[0])
            {
                case "frames":
                    int n = words.Length > 1 && int.TryParse(words[1], out int v) ? v : 1;
                    for (int i = 0; i < n; i++)
                    {
                        Frame();
                    }
                    break;
                case "show":
                    Console.Write(EngineHost.DescribeScreen());
                    break;
                case "quit":
                    return false;
                default:
                    Console.WriteLine("unknown command: " + words[0]);
                    break;
            }
            return true;
        }

        static string Arg(string[] args, string name, string def)
        {
            int i = Array.IndexOf(args, name);
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : def;
        }
    }
}
