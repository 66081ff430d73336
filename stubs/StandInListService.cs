// Stand-in for the remote list service: it answers list requests in process from the lists file
// that the appSetting StandIn.ListsFile names.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using blisssvc;

namespace Stubs
{
    /// <summary>
    /// Reads a ListPortRequest from XML and answers a ListPortResponse as XML. The lists file is a
    /// ListResponse document: one getHeadersResponse per source and one getSecuritiesResponse per
    /// list. It is read anew for each request; a relative path is taken from the program's base
    /// directory.
    /// </summary>
    internal static class StandInListService
    {
        private static readonly XmlSerializer s_requestSerializer = new XmlSerializer(typeof(ListPortRequest));
        private static readonly XmlSerializer s_responseSerializer = new XmlSerializer(typeof(ListPortResponse));
        private static readonly XmlSerializer s_listsSerializer = new XmlSerializer(typeof(ListResponse));

        public static String Answer(String requestXml)
        {
            ListPortRequest portRequest = (ListPortRequest)s_requestSerializer.Deserialize(new StringReader(requestXml));
            ListRequest request = portRequest.Item.ListRequest;
            ListResponse lists = ReadListsFile();

            ListResponse response = new ListResponse();
            if (request.getHeadersRequest != null)
            {
                response.getHeadersResponse = request.getHeadersRequest.Select(r => AnswerHeaders(r, lists)).ToArray();
            }
            if (request.getSecuritiesRequest != null)
            {
                response.getSecuritiesResponse = request.getSecuritiesRequest.Select(r => AnswerSecurities(r, lists)).ToArray();
            }

            ListPortResponse portResponse = new ListPortResponse();
            portResponse.Item = new ListOpOutMessage();
            portResponse.Item.ListResponse = response;
            StringWriter replyXml = new StringWriter();
            s_responseSerializer.Serialize(replyXml, portResponse);
            return replyXml.ToString();
        }

        private static ListResponse ReadListsFile()
        {
            String path = ConfigurationManager.AppSettings["StandIn.ListsFile"];
            if (path == null)
            {
                throw new InvalidOperationException("The appSetting StandIn.ListsFile is not set.");
            }
            using (FileStream stream = File.OpenRead(Path.Combine(AppContext.BaseDirectory, path)))
            {
                return (ListResponse)s_listsSerializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// The source's headers after skipHdrs, at most maxHdrs of them (a negative value means no
        /// limit).
        /// </summary>
        private static GetHeadersResponse AnswerHeaders(GetHeadersRequest request, ListResponse lists)
        {
            GetHeadersResponse response = new GetHeadersResponse();
            response.source = request.source;
            GetHeadersResponse saved = (lists.getHeadersResponse ?? new GetHeadersResponse[0]).FirstOrDefault(h => h.source == request.source);
            if (saved == null)
            {
                response.status = NewStatus(StatusCode.Error, "Unknown source module: " + request.source);
                return response;
            }
            IEnumerable<ListHeader> headers = (saved.listHdr ?? new ListHeader[0]).Skip(request.parameters.skipHdrs);
            if (request.parameters.maxHdrs >= 0)
            {
                headers = headers.Take(request.parameters.maxHdrs);
            }
            response.listHdr = headers.ToArray();
            response.status = NewStatus(StatusCode.AllOK, String.Empty);
            return response;
        }

        /// <summary>
        /// The list's securities, each holding only the properties that the request's fields name.
        /// </summary>
        private static GetSecuritiesResponse AnswerSecurities(GetSecuritiesRequest request, ListResponse lists)
        {
            GetSecuritiesResponse response = new GetSecuritiesResponse();
            response.lid = request.lid;
            GetSecuritiesResponse saved = (lists.getSecuritiesResponse ?? new GetSecuritiesResponse[0]).FirstOrDefault(l => l.lid == request.lid);
            if (saved == null)
            {
                response.status = NewStatus(StatusCode.Error, "Unknown list: " + request.lid);
                return response;
            }
            HashSet<String> names = new HashSet<String>((request.parameters.fields ?? new Property[0]).Select(p => p.n));
            response.s = (saved.s ?? new Security[0]).Select(savedSecurity =>
            {
                Security security = new Security();
                security.f = (savedSecurity.f ?? new Property[0]).Where(p => names.Contains(p.n)).ToArray();
                return security;
            }).ToArray();
            response.status = NewStatus(StatusCode.AllOK, String.Empty);
            return response;
        }

        private static Status NewStatus(StatusCode code, String description)
        {
            Status status = new Status();
            status.code = code;
            status.description = description;
            return status;
        }
    }
}
