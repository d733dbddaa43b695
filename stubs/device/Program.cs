// The stand-in terminal's entry point: boots the app and reads touch commands from standard input, one a line.
using System;

namespace Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = System.Environment.GetEnvironmentVariable("MELNEVAN_DATA");
            string androidId = System.Environment.GetEnvironmentVariable("MELNEVAN_ANDROID_ID");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else if (args[i] == "--android-id" && i + 1 < args.Length) androidId = args[++i];
            }
            var shell = new DeviceShell();
            Console.Write(shell.Boot(string.IsNullOrWhiteSpace(data) ? "device-data" : data, androidId));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (string.IsNullOrWhiteSpace(line)) continue;
                Console.Write(shell.Run(line));
                if (shell.Quit) break;
            }
            return 0;
        }
    }
}
