// Stands in for the radio backend as a process of its own: starts RadioServer on 127.0.0.1,
// prints its base URL (the value for ZENROTRA_SERVER) and each request, and runs until stopped.
using System;
using System.Threading;

namespace ZenroTra.Stubs
{
    public static class Program
    {
        /// <summary>
        /// Args override the environment: --port N (or a bare N; RADIOSERVER_PORT, default 8080),
        /// --status N (RADIOSERVER_STATUS), --android-version V (RADIOSERVER_ANDROID_VERSION),
        /// --target-os N (RADIOSERVER_TARGET_OS), --agreement-update D (RADIOSERVER_AGREEMENT_UPDATE),
        /// --data DIR (RADIOSERVER_DATA).
        /// </summary>
        public static int Main(string[] args)
        {
            string Option(string name, string env)
            {
                var i = Array.IndexOf(args, name);
                return i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable(env);
            }

            var portText = Option("--port", "RADIOSERVER_PORT");
            if (args.Length > 0 && int.TryParse(args[0], out _)) portText = args[0];
            var port = string.IsNullOrEmpty(portText) ? 8080 : int.Parse(portText);
            var statusText = Option("--status", "RADIOSERVER_STATUS");

            var server = new RadioServer(Option("--data", "RADIOSERVER_DATA"))
            {
                ServiceStatus = string.IsNullOrEmpty(statusText) ? 0 : int.Parse(statusText),
                AndroidCurrentVersion = Option("--android-version", "RADIOSERVER_ANDROID_VERSION"),
                AndroidTargetOSVersion = Option("--target-os", "RADIOSERVER_TARGET_OS"),
                AgreementUpdate = Option("--agreement-update", "RADIOSERVER_AGREEMENT_UPDATE")
            };
            server.Requested += line => Console.WriteLine(line);
            server.Start(port);
            Console.WriteLine(server.BaseUrl);

            var stopped = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stopped.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stopped.Set();
            stopped.Wait();
            server.Stop();
            return 0;
        }
    }
}
