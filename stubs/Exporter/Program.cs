// Stand-in for the game's database exporter (Exporter.exe), which turns a .cdb into XML and back
// and can't be had here. In this stand-in a .cdb holds the exported XML itself, so both
// directions (-ToXML and -FromXML) write the input's content to the output path as a new file.
// A missing input writes nothing and exits with 1.
using System.IO;

namespace Exporter
{
    static class Program
    {
        static int Main(string[] args)
        {
            string input = null;
            string output = null;
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "-input") input = args[i + 1];
                if (args[i] == "-output") output = args[i + 1];
            }
            if (input == null || output == null || !File.Exists(input))
            {
                return 1;
            }
            File.WriteAllBytes(output, File.ReadAllBytes(input));
            return 0;
        }
    }
}
