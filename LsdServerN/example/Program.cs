// The example caller of the class library LsdServerN: opens example.lsdn, sets its two parts, saves
// the command text, prints 2 labels to the printer of the label (the CUPS queue "PDF"), then prints
// the two forms of jobs.xml with MultiPrintStart. Each call's return code is shown.
using System;
using System.IO;
using LsdServerN;

namespace LsdExample
{
    internal static class Program
    {
        private static int Main()
        {
            // example.lsdn, jobs.xml and the command file are beside the program
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            LabelStudio ls = new LabelStudio();
            int iRet = ls.lsdForm.FileName("example.lsdn");
            Console.WriteLine("lsdForm.FileName: " + iRet);
            if (iRet < 0)
                return 1;
            Console.WriteLine("lsdParts.PrintData ITEM: " + ls.lsdParts.PrintData("ITEM", "Apple juice 1L"));
            Console.WriteLine("lsdParts.PrintData CODE: " + ls.lsdParts.PrintData("CODE", "490000000001"));
            Console.WriteLine("lsdPrint.SaveCommand: " + ls.lsdPrint.SaveCommand("example.txt") + " (" + Path.GetFullPath("example.txt") + ")");
            Console.WriteLine("lsdPrint.Start(2): " + ls.lsdPrint.Start(2));
            Console.WriteLine("MultiPrintStart: " + ls.MultiPrintStart("jobs.xml"));
            ls.LsdClose();
            return 0;
        }
    }
}
