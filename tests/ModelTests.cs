/*
 * xUnit tests for the model library. They cover PdfPrinter's name and duplex handling and its
 * PrinterSettings, the INI-backed settings, and ParameterSet. They also check JSON rendering,
 * escaping, binary serialization and export of the value tree, and StreamState's byte sampling.
 * Some tests depend on the machine: a print queue named after the host, and AppSettings.ini in the
 * test assembly's folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using ConfigModel;
using Model.Serialization;
using PdfPrinting;
using PrinterSupport;
using Xunit;

public class PrinterTests
{
    /// <summary>
    /// The host name in lower case plus "_Local"; the printer-settings test requires a queue of
    /// this name to exist, since it asserts IsValid.
    /// </summary>
    static readonly string LocalQueue = Dns.GetHostName().ToLower() + "_Local";

    [Fact]
    public void PrinterNameIsNormalisedAndDuplexSetByLowerCaseWord()
    {
        PdfPrinter printer = new PdfPrinter("key", "user");

        printer.SetPrinterName("  \"My  Printer\"   HP ");
        // Outer blanks and quotes are expected to go and blank runs outside the quotes to shrink
        // to one, while the double blank inside the quoted part survives.
        Assert.Equal("My  Printer HP", printer.GetPrinterName());
        printer.SetPrinterName(" 'a\"b  c' ");
        // Here the single quotes and the lone double quote are all removed, and the double blank
        // collapses to one.
        Assert.Equal("ab c", printer.GetPrinterName());
        printer.SetPrinterName(" \"\"  ");
        // A name made only of quotes and blanks is expected to end up empty.
        Assert.Equal("", printer.GetPrinterName());

        printer.SetDuplexName("horizontal");
        Assert.Equal(Duplex.Horizontal, printer.GetDuplex());
        // Only the lower-case word is recognised: "Vertical" leaves the earlier Horizontal setting
        // in place, as the next assertion checks.
        printer.SetDuplexName("Vertical");
        Assert.Equal("Horizontal", printer.GetDuplexName());
    }

    [Fact]
    public void PrinterSettingsSelectTheNamedCupsQueue()
    {
        PdfPrinter printer = new PdfPrinter(null, null);
        printer.SetPrinterName(" \"" + LocalQueue + "\" ");
        PrinterSettings settings = printer.GetPrinterSettings();
        Assert.Equal(LocalQueue, settings.PrinterName);
        Assert.True(settings.IsValid);
        // Each call is expected to build a new PrinterSettings object rather than hand back a
        // cached one.
        Assert.NotSame(settings, printer.GetPrinterSettings());
    }

    [Fact]
    public void LocalPrinterCommandSucceedsOnTheLocalQueue()
    {
        // Expects "0" from PrinterReport, unlike the null that PrinterBase returns by default.
        Assert.Equal("0", new PrinterReport().ResolvePrinterName("report.prn", false, false));
    }

    [Fact]
    public void DeviceSettingsComeFromTheShippedIniFile()
    {
        // Sections are looked up by the trimmed header line, brackets included.
        var device = Project.AppSettings.GetSection("[Device]");
        foreach (string key in new[] { "uniprintg", "iprintaut", "iprint", "uniprintp" })
            Assert.Equal(key, device[key]);
        // The shipped file must map each of these keys to itself, so the flat lookup gives the
        // same value as the section.
        Assert.Equal("iprint", Project.AppSettings["iprint"]);
        // A missing key and a missing section both come back as null rather than throwing.
        Assert.Null(Project.AppSettings["missing"]);
        Assert.Null(Project.AppSettings.GetSection("[Missing]"));
    }
}

public class ParameterTests
{
    [Fact]
    public void SetBuiltFromHashtableKeepsKeysAndValueText()
    {
        Hashtable defaults = new Hashtable { { "size", "A4" }, { "copies", 2 } };
        ParameterSet set = new ParameterSet("Print", defaults);
        Assert.Equal(new[] { "copies", "size" }, SortedKeys(set));
        // The int 2 is expected back as the text "2".
        Assert.Equal("2", set.GetValue("copies"));
        Assert.Equal("A4", set.FindValue("size"));
        Assert.Null(set.GetValue("missing"));

        set.SetValue("dpi", "300");
        // One new key is added and one existing key is overwritten, while "copies" keeps its
        // value.
        set.SetValue("size", "A3");
        Assert.Equal(new[] { "copies", "dpi", "size" }, SortedKeys(set));
        Assert.Equal("300", set.GetValue("dpi"));
        Assert.Equal("A3", set.GetValue("size"));
        Assert.Equal("2", set.GetValue("copies"));

        // Every value listed by GetValues must agree with a lookup by its own name.
        foreach (ParameterSet.ParameterValue value in set.GetValues())
            Assert.Equal(set.GetValue(value.Name), value.Value);

        // Only an exact Hashtable is read.
        Assert.Empty(new ParameterSet("Print", new SortedList { { "size", "A4" } }).GetKeys());
    }

    [Fact]
    public void ParameterValueSplitsOnEqualsAndNeedsOne()
    {
        ParameterSet.ParameterValue value = new ParameterSet.ParameterValue("size=A4=x");
        Assert.Equal("size", value.Name);
        // Only the piece between the first and second '=' is the value, so "x" is dropped;
        // GetFlags returns the two pieces.
        Assert.Equal("A4", value.Value);
        Assert.Equal(new[] { "size", "A4" }, value.GetFlags());

        ParameterSet.ParameterValue bare = new ParameterSet.ParameterValue("size");
        Assert.Equal("size", bare.Name);
        // Without any '=', Name is the whole text and reading Value throws.
        Assert.Throws<IndexOutOfRangeException>(() => bare.Value);
    }

    static string[] SortedKeys(ParameterSet set)
    {
        string[] keys = set.GetKeys();
        // An ordinal sort makes the comparison independent of Hashtable enumeration order and of
        // the current culture.
        Array.Sort(keys, StringComparer.Ordinal);
        return keys;
    }
}

public class JsonValueTests
{
    [Fact]
    public void ValuesRenderAsCompactJson()
    {
        TableValue table = new TableValue();
        table.SetDoubles("box", new double[] { 1, 2.5, -3, 4, 5 });
        // Of the five numbers only the first four are rendered, and whole numbers are written
        // without a decimal point.
        Assert.Equal("{\"box\":[1,2.5,-3,4]}", table.ToString());

        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        // de-DE uses a comma as its decimal separator, so this checks that numbers are written
        // with a dot whatever the culture; the finally block restores the culture for later tests.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal("-0.25", new DoubleValue(-0.25).ToString());
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        ListValue list = new ListValue();
        list.Add(new BoolValue(true));
        list.Add(new StringValue(null));
        list.Add(new EmptyValue());
        list.Add(new RangeValue(3, 7));
        // Output has no spaces, booleans are lower case, a null string and an empty value both
        // render as null, and a range renders as a two-element array.
        Assert.Equal("[true,null,null,[3,7]]", list.ToString());
    }

    [Fact]
    public void StringValueEscapesQuotesBackslashesAndControlCharacters()
    {
        StringValue value = new StringValue("say \"hi\"\\\b\f\n\r\t\u0001 é/");
        Assert.Equal("\"say \\\"hi\\\"\\\\\\b\\f\\n\\r\\t\\u0001 é/\"", value.ToString());
    }

    [Fact]
    public void TreeSurvivesBinarySerialization()
    {
        TableValue table = new TableValue();
        table.SetString("name", "a\"b");
        table.SetBool("ok", false);
        table.SetDouble("n", 42);
        ListValue list = new ListValue();
        list.Add(new RangeValue(1, 2));
        table.PutValue("list", list);
        ImageValue image = new ImageValue();
        image.Data = new byte[] { 1, 2, 3 };
        table.SetImage("image", image);

        // BinaryFormatter needs every type in the tree, including the nested list, range and
        // image, to be serializable for this round trip.
        BinaryFormatter formatter = new BinaryFormatter();
        MemoryStream stream = new MemoryStream();
        formatter.Serialize(stream, table);
        // Rewinding is needed; otherwise Deserialize would start reading at the end of the stream.
        stream.Position = 0;
        TableValue copy = (TableValue)formatter.Deserialize(stream);

        Assert.Equal("a\"b", copy.GetString("name", null));
        Assert.False(copy.GetBool("ok", true));
        // The number was stored as the double 42 and is read back through GetInt.
        Assert.Equal(42, copy.GetInt("n", 0));
        Assert.Equal("[[1,2]]", copy.GetList("list", null).ToString());
        // An image stored with SetImage is read back as its byte data.
        Assert.Equal(new byte[] { 1, 2, 3 }, copy.GetBytes("image", null));
    }

    [Fact]
    public void ExportKeepsOrderNestsListsAndSkipsOtherValues()
    {
        TableValue table = new TableValue();
        ImageValue image = new ImageValue();
        image.Data = new byte[] { 9 };
        ListValue inner = new ListValue();
        inner.Add(new StringValue("in"));
        ListValue list = new ListValue(new List<DataValue> {
            new DoubleValue(1.5), inner, table, image, new EmptyValue(), new RangeValue(1, 2),
            new BoolValue(true), new StringValue("s") });

        Canvas.Shapes.ExportList result = list.Export();

        // Eight inputs give six outputs: the empty value and the range are skipped, and the rest
        // keep their order.
        Assert.Equal(6, result.Count);
        Assert.Equal(1.5, result[0]);
        // A nested ListValue becomes a nested ExportList of plain values.
        Assert.Equal(new object[] { "in" }, ((Canvas.Shapes.ExportList)result[1]).ToArray());
        // A TableValue is passed through as the same object, while the image becomes its byte
        // array.
        Assert.Same(table, result[2]);
        Assert.Equal(new byte[] { 9 }, result[3]);
        Assert.Equal(true, result[4]);
        Assert.Equal("s", result[5]);
    }
}

public class StreamStateTests
{
    [Fact]
    public void ReadBytesSamplesTheBufferEvenlyIntoTheSymbolTable()
    {
        Layout.StreamState state = new Layout.StreamState();
        state.Buffer = new byte[] { 0, 99, 24, 99, 25, 99, 49, 99, 255, 99 };
        // indices 0, 2, 4, 6, 8 -> symbols[b % 25 + 1]: 0->1 '(', 24->25 'z', 25->1 '(', 49->25 'z', 255->6 ':'
        Assert.Equal(new byte[] { 40, 122, 40, 122, 58 }, state.ReadBytes(5));
        // A count of zero gives an empty array.
        Assert.Empty(state.ReadBytes(0));
    }
}
