/*
 * Checks FTPParser on Unix and DOS listing lines. The cases include names with spaces, a link
 * whose target after " -> " is dropped, and lines that each format must refuse with null.
 */
using sfFTPLib;
using Xunit;

public class ParserTests {

    private static void AssertItem(FTPItem item, ItemType type, long size, string name) {
        Assert.Equal((type, size, name), (item.Type, item.Size, item.Name));
    }

    [Fact]
    public void ParsesUnixAndDosLinesAndRefusesOthers() {
        IFTPParser unix = new FTPParser();
        unix.Initialize(ParserFormat.Unix);
        AssertItem(unix.ParseLine("-rw-r--r-- 1 owner group 1024 Jan 31 09:15 my file.txt"), ItemType.File, 1024, "my file.txt");
        AssertItem(unix.ParseLine("drwxr-xr-x 2 owner group 4096 Jan 31  2024 docs"), ItemType.Folder, 4096, "docs");
        AssertItem(unix.ParseLine("lrwxrwxrwx 1 owner group 7 Jan 31 09:15 latest -> v2/docs"), ItemType.Link, 7, "latest");
        // A total line has too few fields, so it gives null instead of an item.
        Assert.Null(unix.ParseLine("total 8"));

        IFTPParserD dos = new FTPParser();
        dos.Initialize(ParserFormat.DOS);
        AssertItem(dos.ParseLine("01-31-24  09:15PM       <DIR>          my docs"), ItemType.Folder, 0, "my docs");
        AssertItem(dos.ParseLine("01-31-24  09:15PM     1024 report.txt"), ItemType.File, 1024, "report.txt");
        // A Unix line under the DOS format fails the MM-dd-yy date check on its first field.
        Assert.Null(dos.ParseLine("-rw-r--r-- 1 1000 1000 1024 Jan 31 09:15 unix.txt"));

        IFTPParser unknown = new FTPParser();
        unknown.Initialize(ParserFormat.Unknown);
        // With the Unknown format every line gives null.
        Assert.Null(unknown.ParseLine("-rw-r--r-- 1 owner group 1024 Jan 31 09:15 a.txt"));
    }
}
