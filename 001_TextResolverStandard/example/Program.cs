/*
 * Command-line example that picks one of five parsers by its first argument and runs it on the
 * whole text of the file named by the second. The result is printed as indented JSON. A wrong
 * argument count, an unknown parser name or a missing file prints the usage line and returns exit
 * code 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using CommandTextResolver.AVH;
using TextResolverStandard.Resolver.PNR;
using TextResolverStandard.Resolver.SS;

namespace Example
{
    /// <summary>
    /// Reads a terminal screen from a text file and prints what one resolver makes of it as JSON.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Each entry builds a fresh resolver per call, and the keys here must match the names
            // listed in the usage text.
            var jobs = new Dictionary<string, Func<string, object>>
            {
                ["pnr"] = text => new PnrResolver().SimplePnrResolver(text),
                ["ssr"] = text => new PnrResolver().GetSSRAndOSIText(text),
                ["segments"] = text => new SegmentResolver().Resolver(text),
                ["ss"] = text => new SSResolve().Resolve(text),
                ["avh"] = text => new AvhResolverImp().ResolveText(text)
            };
            if (args.Length != 2 || !jobs.ContainsKey(args[0]) || !File.Exists(args[1]))
            {
                Console.WriteLine("usage: Example pnr|ssr|segments|ss|avh <file>");
                return 1;
            }

            object result = jobs[args[0]](File.ReadAllText(args[1]));
            var options = new JsonSerializerOptions { WriteIndented = true };
            // Enums such as PassengerType are written as names like "Child" rather than numbers.
            options.Converters.Add(new JsonStringEnumConverter());
            Console.WriteLine(JsonSerializer.Serialize(result, options));
            return 0;
        }
    }
}
