// Stand-in for DatabaseXML.exe, the game maker's converter between .cdb and export.xml, which
// can't be had. Its .cdb is its own: the export XML itself, so both directions read the input
// document and write it to the output.
//   DatabaseXML -input "<in>" -output "<out>" -ToXML | -FromXML
using System;
using System.Xml;

static class DatabaseXML
{
    static int Main(string[] args)
    {
        string input = null, output = null;
        bool direction = false;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "-input" && i + 1 < args.Length) input = args[++i];
            else if (args[i] == "-output" && i + 1 < args.Length) output = args[++i];
            else if (args[i] == "-ToXML" || args[i] == "-FromXML") direction = true;
        }
        if (input == null || output == null || !direction)
        {
            Console.Error.WriteLine("usage: DatabaseXML -input <file> -output <file> -ToXML|-FromXML");
            return 2;
        }
        XmlDocument document = new XmlDocument();
        document.Load(input);
        document.Save(output);
        return 0;
    }
}
