using System;
using System.Collections;
using ConfigModel;
using PdfPrinting;

namespace ModelExample
{
    /// <summary>
    /// A short use of the Model library: printer name and duplex of a PdfPrinter, and a
    /// ParameterSet built from a Hashtable.
    /// </summary>
    class Program
    {
        static void Main()
        {
            PdfPrinter printer = new PdfPrinter(null, null);
            printer.SetPrinterName("  \"Office  Laser\"   2nd   floor ");
            Console.WriteLine("Printer name: [" + printer.GetPrinterName() + "]");
            printer.SetDuplexName("vertical");
            Console.WriteLine("Duplex: " + printer.GetDuplexName());

            Hashtable defaults = new Hashtable();
            defaults["size"] = "A4";
            defaults["copies"] = 2;
            ParameterSet parameters = new ParameterSet("Example", defaults);
            foreach (string key in parameters.GetKeys())
            {
                Console.WriteLine("Parameter " + key + " = " + parameters.GetValue(key));
            }
        }
    }
}
