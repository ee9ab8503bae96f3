using System;

namespace Host
{
    /// <summary>
    /// dotnet run --project examples/Host -- &lt;part folder&gt;: runs the part's model and reads
    /// commands (call, get, set, wait) from standard input until it ends.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Host <part folder>");
                return 2;
            }
            var runtime = Runtime.Load(args[0]);
            runtime.Start();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string output = runtime.Execute(line);
                if (output != null)
                    Console.WriteLine(output);
            }
            runtime.Stop();
            return 0;
        }
    }
}
