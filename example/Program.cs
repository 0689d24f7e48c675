namespace IXVINIX.Example
{
    using System;
    using Microsoft.VisualBasic;

    /// <summary>
    /// A COM client's part: creates the wrapper by its ProgID and calls it late-bound.
    /// Under Mono, CreateObject makes the class by that name in place of COM's activation.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            object obj = Interaction.CreateObject("IXVINIX.GuidStringWrapper");
            Console.WriteLine(Interaction.CallByName(obj, "VersionInfo", CallType.Method));
            foreach (string specifier in args)
            {
                try
                {
                    Console.WriteLine(specifier + ": " + Interaction.CallByName(obj, "GuidToString", CallType.Method, specifier));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(specifier + ": " + (ex.InnerException ?? ex).Message);
                }
            }
        }
    }
}
