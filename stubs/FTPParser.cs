// Stand-in for the native COM server (Windows-only, and this machine has no COM): parses
// directory listing lines in managed code behind IFTPParser and IFTPParserD.
using System;
using System.Globalization;

namespace sfFTPLib {

    public class FTPParser : IFTPParser, IFTPParserD {

        private ParserFormat format;

        public void Initialize(ParserFormat Format) {
            format = Format;
        }

        public FTPItem ParseLine(string line) {
            string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            switch (format) {
                case ParserFormat.Unix:
                    return ParseUnix(line, fields);
                case ParserFormat.DOS:
                    return ParseDos(line, fields);
                default:
                    return null;
            }
        }

        // "drwxr-xr-x 2 owner group 4096 Jan 31 09:15 name": the name is all after the eighth field.
        private static FTPItem ParseUnix(string line, string[] fields) {
            if (fields.Length < 9 || !long.TryParse(fields[4], out long size)) {
                return null;
            }
            ItemType type = fields[0][0] == 'd' ? ItemType.Folder : fields[0][0] == 'l' ? ItemType.Link : ItemType.File;
            string name = Rest(line, 8);
            int arrow = name.IndexOf(" -> ", StringComparison.Ordinal);
            if (type == ItemType.Link && arrow >= 0) {
                name = name.Substring(0, arrow);
            }
            return new FTPItemClass(name, type, size);
        }

        // "01-31-24  09:15PM       <DIR>          name" or "01-31-24  09:15PM     1024 name".
        private static FTPItem ParseDos(string line, string[] fields) {
            if (fields.Length < 4 || !DateTime.TryParseExact(fields[0], "MM-dd-yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _)) {
                return null;
            }
            if (fields[2] == "<DIR>") {
                return new FTPItemClass(Rest(line, 3), ItemType.Folder, 0);
            }
            return long.TryParse(fields[2], out long size) ? new FTPItemClass(Rest(line, 3), ItemType.File, size) : null;
        }

        // The line after its first count fields and the blanks that follow them.
        private static string Rest(string line, int count) {
            int i = 0;
            for (int field = 0; field < count; field++) {
                while (char.IsWhiteSpace(line[i])) i++;
                while (!char.IsWhiteSpace(line[i])) i++;
            }
            return line.Substring(i).TrimStart();
        }
    }

    public class FTPItemClass : FTPItem {

        public FTPItemClass(string name, ItemType type, long size) {
            Name = name;
            Type = type;
            Size = size;
        }

        public string Name { get; }

        public ItemType Type { get; }

        public long Size { get; }
    }
}
