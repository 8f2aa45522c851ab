// Stands in for UnityEngine.WWW: a real HTTP GET on a background task, seen done only at the start of a frame.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient client = new HttpClient();
        internal static readonly List<WWW> pending = new List<WWW>();
        readonly Task<(byte[] body, string error)> task;

        public WWW(string url)
        {
            task = Task.Run(() => Fetch(url));
            pending.Add(this);
        }

        public bool isDone { get; private set; }
        public byte[] bytes { get; private set; } = new byte[0];
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
        /// <summary>Null on success; the status ("404 Not Found") or the network failure otherwise.</summary>
        public string error { get; private set; }
        public override bool keepWaiting { get { return !isDone; } }
        public void Dispose() { }

        static async Task<(byte[], string)> Fetch(string url)
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(url))
                {
                    byte[] body = await response.Content.ReadAsByteArrayAsync();
                    return (body, response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase);
                }
            }
            catch (Exception e)
            {
                return (new byte[0], string.IsNullOrEmpty(e.Message) ? e.GetType().Name : e.Message);
            }
        }

        /// <summary>Called by the frame loop: finished downloads become done.</summary>
        internal static void Poll()
        {
            foreach (WWW w in pending.ToArray())
            {
                if (!w.task.IsCompleted) continue;
                (w.bytes, w.error) = w.task.Result;
                w.isDone = true;
                pending.Remove(w);
            }
        }
    }
}
