// Reads a directory listing from standard input and prints each item's type, size and name, in
// the format that the server's SYST reply (the first argument) names.
using System;
using sfFTPLib;

IFTPServerState state = new FTPServerState(args.Length > 0 ? args[0] : "215 UNIX Type: L8", null);
IFTPParser parser = new FTPParser();
parser.Initialize(state.EvaluateParserFormat());
string line;
while ((line = Console.ReadLine()) != null) {
    FTPItem item = parser.ParseLine(line);
    if (item != null) {
        Console.WriteLine($"{item.Type} {item.Size} {item.Name}");
    }
}
