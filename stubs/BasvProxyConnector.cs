// Stand-in for the outside connector library: instead of sending the request to the remote
// service, it hands the request's XML to the in-process stand-in list service.
using System;
using System.IO;
using System.Xml.Serialization;
using Stubs;

namespace Bloomberg.OfficeTools.DataModel.Basv
{
    /// <summary>
    /// Sends a request as XML and reads the XML reply as TResponse. The stand-in service answers
    /// at once, so the timeout and the blocking flag change nothing.
    /// </summary>
    public class BasvProxyConnector<TRequest, TResponse> : IDisposable
    {
        private static readonly XmlSerializer s_requestSerializer = new XmlSerializer(typeof(TRequest));
        private static readonly XmlSerializer s_responseSerializer = new XmlSerializer(typeof(TResponse));

        private readonly ServiceInformation _serviceInformation;
        private bool _disposed;

        public BasvProxyConnector(ServiceInformation serviceInformation)
        {
            _serviceInformation = serviceInformation;
        }

        public TResponse SendRequest(TRequest request, int timeoutMilliseconds, bool blocking)
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
            StringWriter requestXml = new StringWriter();
            s_requestSerializer.Serialize(requestXml, request);
            String replyXml = StandInListService.Answer(requestXml.ToString());
            return (TResponse)s_responseSerializer.Deserialize(new StringReader(replyXml));
        }

        public void Dispose()
        {
            _disposed = true;
        }
    }
}
