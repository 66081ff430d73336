/*
 * Builds request objects for a remote list service, sends each one through a single shared
 * connector and turns the replies into plain result objects. The constructor applies optional
 * appSettings overrides to the service identity, timeout and list cap, then creates the connector
 * that GetSavedLists and GetSecurities both reuse. Each public call fills one request element,
 * sends it and blocks for up to the configured timeout. It then hands the reply to a private
 * parser that walks the nested response and throws on any non-AllOK status. Dispose releases the
 * connector.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using blisssvc;
using Bloomberg.OfficeTools.DataModel.Basv;
using Bloomberg.Util;

namespace BLISSAdaptor
{
    public sealed class BLISSAdaptorBasv : IBLISSAdaptor, IDisposable
    {
        /// <summary>
        /// Created once in ReadConfigurationFileAndInit and shared by both request methods. It
        /// stays null when configuration reading throws before it is built.
        /// </summary>
        private BasvProxyConnector<ListPortRequest, ListPortResponse> _basAdapter;

        /// <summary>
        /// Passed to every SendRequest call. It is 20000 unless BLISS.MaxWaitTimeInMilliSeconds
        /// overrides it.
        /// </summary>
        private int _requestTimeout = 20000;

        /// <summary>
        /// Sent as maxHdrs in every headers request, replacing the -1 default of HdrRequestOptions,
        /// so at most this many saved lists come back per call.
        /// </summary>
        private int _maxListsToRetrieve = 1000;

        private int _skipListsCount;

        /// <summary>
        /// Translates the codes found in F properties into market segment names while securities
        /// are parsed.
        /// </summary>
        private BLISSAdaptorMapsProductsH _productsMapping;

        public BLISSAdaptorBasv()
        {
            _productsMapping = new BLISSAdaptorMapsProductsH();
            // Must run before any request can be made, because it creates the connector the public
            // methods use.
            ReadConfigurationFileAndInit();
        }

        /// <summary>
        /// Starts from built-in defaults and overrides each one only when its appSettings key is
        /// present, so a missing key is not an error. Any exception is logged and swallowed, for
        /// example a version above 255 that overflows Convert.ToByte or a router name Enum.Parse
        /// rejects. Settings after the failing one keep their defaults, and no connector is
        /// created.
        /// </summary>
        private void ReadConfigurationFileAndInit()
        {
            try
            {
                String serviceName = "bliss";
                byte majorVersion = 1;
                byte minorVersion = 0;
                BASRouterType routerType = BASRouterType.BBCOMM1;

                using (AppSettingsWrapper.Set(null))
                {
                    String settingValue = ConfigurationManager.AppSettings["BLISS.ServiceName"];
                    if (settingValue != null)
                    {
                        serviceName = settingValue;
                    }
                    settingValue = ConfigurationManager.AppSettings["BLISS.ServiceMajorVersion"];
                    if (settingValue != null)
                    {
                        majorVersion = Convert.ToByte(settingValue, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    settingValue = ConfigurationManager.AppSettings["BLISS.ServiceMinorVersion"];
                    if (settingValue != null)
                    {
                        minorVersion = Convert.ToByte(settingValue, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    settingValue = ConfigurationManager.AppSettings["BLISS.BasRouter"];
                    if (settingValue != null)
                    {
                        // Parsing ignores case, so a value of bbcomm1 selects
                        // BASRouterType.BBCOMM1.
                        routerType = (BASRouterType)Enum.Parse(typeof(BASRouterType), settingValue, true);
                    }
                    settingValue = ConfigurationManager.AppSettings["BLISS.MaxWaitTimeInMilliSeconds"];
                    if (settingValue != null)
                    {
                        _requestTimeout = Convert.ToInt32(settingValue);
                    }
                    settingValue = ConfigurationManager.AppSettings["BLISS.MaxListsToRetrieve"];
                    if (settingValue != null)
                    {
                        _maxListsToRetrieve = Convert.ToInt32(settingValue, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    // The service identity combines the router with the name and the major.minor
                    // schema version. With no overrides this is bliss 1.0 on BBCOMM1.
                    ServiceInformation serviceInfo = new ServiceInformation(routerType, serviceName, majorVersion, minorVersion);
                    _basAdapter = new BasvProxyConnector<ListPortRequest, ListPortResponse>(serviceInfo);
                    

                    LoggerFacade.SafeWrite(TraceLevel.Info, String.Format("Connected to BLISS service with schema version {0}.{1} on {2}", majorVersion, minorVersion, routerType)); 
                }
            }
            catch (Exception exception)
            {
                // The exception is not rethrown, so the constructor returns normally even when
                // setup failed.
                LoggerFacade.SafeWrite(TraceLevel.Error, "Failed to read data from the configuration file", exception);
            }
        }

        /// <summary>
        /// Asks the service for the saved list headers of one source and returns them as id and
        /// name pairs. The request carries a fresh UserInfo with its constructor defaults and a
        /// single GetHeadersRequest whose options cap the result at _maxListsToRetrieve. Parsing
        /// rules are in OnSavedListsResponse.
        /// </summary>
        public List<BLISSSavedList> GetSavedLists(String sourceType)
        {
            ListPortRequest request = new ListPortRequest();
            request.Item = new ListOpInMessage();
            request.Item.ListRequest = new ListRequest();
            request.Item.ListRequest.userId = new UserInfo();

            // Only one headers request is sent. The parser still loops over however many response
            // elements come back.
            GetHeadersRequest[] getHeadersRequests = new GetHeadersRequest[1];
            getHeadersRequests[0] = new GetHeadersRequest();
            getHeadersRequests[0].source = sourceType;
            getHeadersRequests[0].parameters = new HdrRequestOptions();
            getHeadersRequests[0].parameters.skipHdrs = _skipListsCount;
            getHeadersRequests[0].parameters.maxHdrs = _maxListsToRetrieve;

            request.Item.ListRequest.getHeadersRequest = getHeadersRequests;

            ListPortResponse response = _basAdapter.SendRequest(request, _requestTimeout, true);
            return OnSavedListsResponse(response);
        }

        /// <summary>
        /// Walks Item.ListResponse.getHeadersResponse, treating a null at any level as an empty
        /// result. Each AllOK element adds one BLISSSavedList per header, in reply order. An AllOK
        /// element whose listHdr is null makes the method return null instead of a list, and any
        /// other status throws BLISSAdaptorException with the server's description. Example: two OK
        /// elements with 3 and 2 headers yield a list of 5.
        /// </summary>
        private List<BLISSSavedList> OnSavedListsResponse(ListPortResponse listPortResponse)
        {
            List<BLISSSavedList> savedListsRes = new List<BLISSSavedList>();
            if (listPortResponse != null)
            {
                if (listPortResponse.Item != null)
                {
                    if (listPortResponse.Item.ListResponse != null)
                    {
                        if (listPortResponse.Item.ListResponse.getHeadersResponse != null)
                        {
                            foreach (GetHeadersResponse headersResponse in listPortResponse.Item.ListResponse.getHeadersResponse)
                            {
                                if (headersResponse.status.code == StatusCode.AllOK)
                                {
                                    if (headersResponse.listHdr != null)
                                    {
                                        foreach (ListHeader header in headersResponse.listHdr)
                                        {
                                            savedListsRes.Add(new BLISSSavedList(header.lid, header.name));
                                        }
                                    }
                                    else
                                    {
                                        // Headers already collected from earlier elements are
                                        // dropped here, so callers must handle a null result.
                                        return null;
                                    }
                                }
                                else
                                {
                                    throw new BLISSAdaptorException("The following error was received as part of BLISS server's headers responsemessage: " + headersResponse.status.description);
                                }
                            }
                        }
                    }
                }
            }
            return savedListsRes;
        }

        /// <summary>
        /// Requests the securities of list listID with one Property per name in fields, in the same
        /// order, and returns those that pass OnSecuritiesResponse. fields must not be null because
        /// its Count is read first. The skip and max counts are left at their defaults of 0 and -1.
        /// </summary>
        public List<BLISSSecurity> GetSecurities(string listID, ref List<String> fields)
        {
            ListPortRequest request = new ListPortRequest();
            request.Item = new ListOpInMessage();
            request.Item.ListRequest = new ListRequest();
            request.Item.ListRequest.userId = new UserInfo();

            GetSecuritiesRequest[] getSecuritiesRequestArr = new GetSecuritiesRequest[1];
            getSecuritiesRequestArr[0] = new GetSecuritiesRequest();

            getSecuritiesRequestArr[0].lid = listID;

            getSecuritiesRequestArr[0].parameters = new SecurityRequestOptions();
            int numOfFields = fields.Count;
            getSecuritiesRequestArr[0].parameters.fields = new Property[numOfFields];
            for (int i = 0; i < numOfFields; ++i)
            {
                // Only n is set. v keeps its constructor default of an empty string and t stays 0.
                getSecuritiesRequestArr[0].parameters.fields[i] = new Property();
                getSecuritiesRequestArr[0].parameters.fields[i].n = fields[i];
            }

            request.Item.ListRequest.getSecuritiesRequest = getSecuritiesRequestArr;

            ListPortResponse response = _basAdapter.SendRequest(request, _requestTimeout, true);
            return OnSecuritiesResponse(response);
        }

        /// <summary>
        /// Converts each returned Security into a BLISSSecurity from its f properties. A security
        /// is kept only when every property has non-null n and v and t equal to 0. The first
        /// property that fails either test drops that security without an error. Names T, E, F and
        /// PK fill the ticker, exchange code, market segment and parse key, and any other name
        /// throws and abandons the whole call. A non-AllOK status also throws, and an OK element
        /// with null s ends parsing and returns what was gathered so far.
        /// </summary>
        private List<BLISSSecurity> OnSecuritiesResponse(ListPortResponse listPortResponse)
        {
            List<BLISSSecurity> listSecuritiesRes = new List<BLISSSecurity>();
            if (listPortResponse!= null)
            {
                ListResponse listRes = listPortResponse.Item.ListResponse;
                if (listRes != null)
                {
                    GetSecuritiesResponse[] responses = listRes.getSecuritiesResponse;
                    if (responses != null)
                    {
                        foreach (GetSecuritiesResponse secResponse in responses)
                        {
                            if (secResponse.status.code == StatusCode.AllOK)
                            {
                                if (secResponse.s != null)
                                {
                                    foreach (Security security in secResponse.s)
                                    {
                                        // A security with no f array is skipped and never reaches
                                        // the result.
                                        if (security.f != null)
                                        {
                                            bool bIgnoreSecurity = false;
                                            BLISSSecurity blissSecurity = new BLISSSecurity();
                                            foreach (Property aProp in security.f)
                                            {
                                                if (aProp.n != null && aProp.v != null)
                                                {
                                                    // Only t == 0 passes.
                                                    if (aProp.t == 0)
                                                    {
                                                        if (aProp.n == "T")
                                                        {
                                                            blissSecurity.SecurityTicker = aProp.v;
                                                        }
                                                        else if (aProp.n == "E")
                                                        {
                                                            blissSecurity.ExchangeCode = aProp.v;
                                                        }
                                                        else if (aProp.n == "F")
                                                        {
                                                            // The code is trimmed before lookup, so " 8" gives
                                                            // Corp. An unmapped code yields the mapper's error
                                                            // text rather than an exception.
                                                            blissSecurity.SecurityMarketSegment = _productsMapping.getMarketSegmentString(aProp.v);
                                                        }
                                                        else if (aProp.n == "PK")
                                                        {
                                                            blissSecurity.ParseKey = aProp.v;
                                                        }
                                                        else
                                                        {
                                                            throw new BLISSAdaptorException("Unknown field was received as part of SecurityResponse message (not T, E or F).");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Example: properties T and E followed by one with t
                                                        // = 1 leave the ticker and exchange set on a
                                                        // BLISSSecurity that is then discarded.
                                                        bIgnoreSecurity = true;
                                                        break; // type isn't 0
                                                    }
                                                }
                                                else
                                                {
                                                    bIgnoreSecurity = true;
                                                    break; // not enough data in blissSecurity to be valid
                                                }
                                            }
                                            if (!bIgnoreSecurity)
                                            {
                                                listSecuritiesRes.Add(blissSecurity);
                                            }
                                            else
                                            {
                                                bIgnoreSecurity = false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Later response elements, if any, are not examined.
                                    return listSecuritiesRes;
                                }
                            }
                            else
                            {
                                throw new BLISSAdaptorException("The following error was received as part of BLISS server's securities responsemessage: " + secResponse.status.description);
                            }
                        }
                    }
                }
            }
            return listSecuritiesRes;
        }

        /// <summary>
        /// Checks for null because the connector is missing when configuration reading threw before
        /// creating it.
        /// </summary>
        public void Dispose()
        {
            if (_basAdapter != null)
            {
                _basAdapter.Dispose();
            }
        }
    }
}
