/*
 * Runs the adaptor against the in-process list service, which answers from lists.xml. Each adaptor
 * comes from CreateAdaptor, which rewrites, saves and refreshes the test host's appSettings before
 * it constructs the adaptor. The tests cover list headers, the header limit, security fields and
 * segment mapping, disposal, unknown sources, lists and fields, and a source with no lists.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;
using blisssvc;
using BLISSAdaptor;
using Xunit;

namespace BLISSAdaptor.Tests
{
    /// <summary>
    /// Runs the adaptor against the stand-in list service and the lists file lists.xml. The
    /// appSettings are written to the test host's config before each adaptor is created.
    /// </summary>
    public class BLISSAdaptorBasvTests
    {
        /// <summary>
        /// Clearing every setting first keeps a limit set by an earlier test from carrying over.
        /// The save and RefreshSection must both come before construction, because
        /// ConfigurationManager otherwise keeps serving its cached appSettings.
        /// </summary>
        private static BLISSAdaptorBasv CreateAdaptor(String maxListsToRetrieve = null)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            settings.Clear();
            // The path is relative, and the list service joins it to the program's base directory.
            settings.Add("StandIn.ListsFile", "lists.xml");
            if (maxListsToRetrieve != null)
            {
                // The key is absent unless a test passes a limit.
                settings.Add("BLISS.MaxListsToRetrieve", maxListsToRetrieve);
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            return new BLISSAdaptorBasv();
        }

        /// <summary>
        /// Builds a fresh adaptor for each call. The array is copied into a new list because
        /// GetSecurities takes the list by ref.
        /// </summary>
        private static List<BLISSSecurity> GetSecurities(String listID, params String[] fieldNames)
        {
            List<String> fields = new List<String>(fieldNames);
            using (BLISSAdaptorBasv adaptor = CreateAdaptor())
            {
                return adaptor.GetSecurities(listID, ref fields);
            }
        }

        [Fact]
        public void GetSavedListsReturnsTheSourcesLists()
        {
            using (BLISSAdaptorBasv adaptor = CreateAdaptor())
            {
                List<BLISSSavedList> lists = adaptor.GetSavedLists("PORTFOLIO");

                // The order follows lists.xml, because the service keeps the saved header order.
                Assert.Equal(new[] { "L1", "L2", "L3" }, lists.ConvertAll(l => l.ListID));
                Assert.Equal(new[] { "Bonds", "Mixed", "Watch" }, lists.ConvertAll(l => l.ListName));
            }
        }

        [Fact]
        public void AServiceReplyKeepsItsListResponse()
        {
            // Parses a hand-written reply to check that the inner ListResponse sits under Item,
            // which is the path the service's reply takes.
            String replyXml = "<ListPortResponse xmlns=\"uri:bloomberg:bliss\"><ListResponse><ListResponse>"
                + "<getHeadersResponse><source>PORTFOLIO</source><listHdr lid=\"L1\" name=\"Bonds\" /></getHeadersResponse>"
                + "</ListResponse></ListResponse></ListPortResponse>";
            XmlSerializer serializer = new XmlSerializer(typeof(ListPortResponse));

            ListPortResponse reply = (ListPortResponse)serializer.Deserialize(new StringReader(replyXml));

            Assert.Equal("L1", reply.Item.ListResponse.getHeadersResponse[0].listHdr[0].lid);
        }

        [Fact]
        public void GetSecuritiesReadsTickerExchangeSegmentAndParseKey()
        {
            // The service returns only the properties that the request names, so all four are
            // asked for here.
            List<BLISSSecurity> securities = GetSecurities("L1", "T", "E", "F", "PK");

            Assert.Equal(2, securities.Count);
            Assert.Equal("ACME 5 01/15/30", securities[0].SecurityTicker);
            Assert.Equal("US", securities[0].ExchangeCode);
            Assert.Equal("Corp", securities[0].SecurityMarketSegment);
            Assert.Equal("ACME 5 01/15/30 Corp", securities[0].ParseKey);
            // Each F code maps to a segment name: here the first security gives Corp and the
            // second gives Equity.
            Assert.Equal("Equity", securities[1].SecurityMarketSegment);
        }

        [Fact]
        public void DisposeReleasesTheConnector()
        {
            BLISSAdaptorBasv adaptor = CreateAdaptor();
            adaptor.Dispose();

            // ObjectDisposedException comes from the connector's disposed check, so this shows
            // that the adaptor's Dispose reaches the connector.
            Assert.Throws<ObjectDisposedException>(() => adaptor.GetSavedLists("PORTFOLIO"));
        }

        [Fact]
        public void MaxListsToRetrieveLimitsTheHeaders()
        {
            using (BLISSAdaptorBasv adaptor = CreateAdaptor("2"))
            {
                // PORTFOLIO holds three lists, so a limit of 2 must cut the result to two.
                Assert.Equal(2, adaptor.GetSavedLists("PORTFOLIO").Count);
            }
        }

        [Fact]
        public void AnUnknownSourceOrListThrowsWithTheServicesDescription()
        {
            using (BLISSAdaptorBasv adaptor = CreateAdaptor())
            {
                // The service answers with an Error status, and the adaptor's message must carry
                // the status description.
                BLISSAdaptorException sourceError = Assert.Throws<BLISSAdaptorException>(() => adaptor.GetSavedLists("NOSUCH"));
                Assert.Contains("Unknown source module: NOSUCH", sourceError.Message);

                List<String> fields = new List<String> { "T" };
                BLISSAdaptorException listError = Assert.Throws<BLISSAdaptorException>(() => adaptor.GetSecurities("L9", ref fields));
                Assert.Contains("Unknown list: L9", listError.Message);
            }
        }

        [Fact]
        public void ASourceWithNoListsGivesNull()
        {
            using (BLISSAdaptorBasv adaptor = CreateAdaptor())
            {
                // EMPTY must exist in lists.xml, or the service would return an error. Its empty
                // header array comes back from the adaptor as null, not as an empty list.
                Assert.Null(adaptor.GetSavedLists("EMPTY"));
            }
        }

        [Fact]
        public void ASecurityWithANonZeroTypeIsLeftOutAndAnUnmappedSegmentGivesTheErrorText()
        {
            List<BLISSSecurity> securities = GetSecurities("L2", "T", "E", "F");

            // Only ODD has a zero type, so every other L2 security is dropped. Its F code has no
            // mapping, so the segment holds error text instead of throwing.
            BLISSSecurity security = Assert.Single(securities);
            Assert.Equal("ODD", security.SecurityTicker);
            Assert.Equal("<ERROR: Unsupported market segment. Please check products.h.>", security.SecurityMarketSegment);
        }

        [Fact]
        public void AnUnknownFieldThrows()
        {
            // X is not a field the adaptor accepts, so the call fails with BLISSAdaptorException.
            Assert.Throws<BLISSAdaptorException>(() => GetSecurities("L2", "T", "X"));
        }
    }
}
