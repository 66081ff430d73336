/*
 * Prints, for the source module named by the first argument, each saved list's ID and name,
 * followed by the ticker, exchange, market segment and parse key of that list's securities. One
 * adaptor serves every call and is disposed when the using block ends. The exit code is 0 on
 * success or when there are no lists, 1 on an adaptor error and 2 when the argument is missing.
 */
using System;
using System.Collections.Generic;
using BLISSAdaptor;

namespace BLISSAdaptorExample
{
    /// <summary>
    /// Prints the saved lists of the source module named by the first argument, and the securities
    /// of each list.
    /// </summary>
    internal static class Program
    {
        private static int Main(String[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: example SOURCE");
                return 2;
            }
            try
            {
                using (BLISSAdaptorBasv adaptor = new BLISSAdaptorBasv())
                {
                    List<BLISSSavedList> savedLists = adaptor.GetSavedLists(args[0]);
                    // A null result means the source has no saved lists (see the tests), so
                    // nothing is printed and the run still succeeds.
                    if (savedLists == null)
                    {
                        return 0;
                    }
                    // The same field list goes by ref to every GetSecurities call; T, E, F and PK
                    // fill the four properties that the inner loop prints.
                    List<String> fields = new List<String> { "T", "E", "F", "PK" };
                    foreach (BLISSSavedList savedList in savedLists)
                    {
                        Console.WriteLine("{0}  {1}", savedList.ListID, savedList.ListName);
                        foreach (BLISSSecurity security in adaptor.GetSecurities(savedList.ListID, ref fields))
                        {
                            Console.WriteLine("    {0} | {1} | {2} | {3}", security.SecurityTicker, security.ExchangeCode, security.SecurityMarketSegment, security.ParseKey);
                        }
                    }
                }
                return 0;
            }
            catch (BLISSAdaptorException exception)
            {
                // Only BLISSAdaptorException becomes exit code 1; any other exception escapes
                // Main.
                Console.Error.WriteLine(exception.Message);
                return 1;
            }
        }
    }
}
