// Stand-in for the outside connector library: names the service that a connector talks to.
using System;

namespace Bloomberg.OfficeTools.DataModel.Basv
{
    /// <summary>
    /// The router that carries the requests.
    /// </summary>
    public enum BASRouterType
    {
        BBCOMM1
    }

    /// <summary>
    /// The router, name and schema version of a service.
    /// </summary>
    public class ServiceInformation
    {
        private readonly BASRouterType _routerType;
        private readonly String _serviceName;
        private readonly byte _majorVersion;
        private readonly byte _minorVersion;

        public ServiceInformation(BASRouterType routerType, String serviceName, byte majorVersion, byte minorVersion)
        {
            _routerType = routerType;
            _serviceName = serviceName;
            _majorVersion = majorVersion;
            _minorVersion = minorVersion;
        }
    }
}
