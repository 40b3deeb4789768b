/*
 * Plays the COM client of the suite's COM components: `ComClient <Name> [arguments]` runs the
 * example in <Name>Example.cs, which creates a component, sets its properties and calls it the
 * way a COM client does.
 */
using System;
using System.Linq;

namespace ComClient
{
    static class Program
    {
        static int Main(string[] args)
        {
            var examples = typeof(Program).Assembly.GetTypes().Where(t => t.Name.EndsWith("Example")).ToList();
            var example = args.Length == 0 ? null : examples.FirstOrDefault(t => t.Name == args[0] + "Example");
            if (example == null)
            {
                Console.WriteLine("ComClient <example> [arguments]; examples: " + string.Join(", ", examples.Select(t => t.Name.Replace("Example", ""))));
                return 1;
            }
            example.GetMethod("Run").Invoke(null, new object[] { args.Skip(1).ToArray() });
            return 0;
        }
    }
}
