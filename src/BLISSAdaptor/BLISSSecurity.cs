using System;

namespace BLISSAdaptor
{
    /// <summary>
    /// One security of a saved list, with the values of its T, E, F and PK fields; the market
    /// segment holds the name that the F code maps to.
    /// </summary>
    public class BLISSSecurity
    {
        private String m_securityTicker;
        public String SecurityTicker
        {
            get { return m_securityTicker; }
            set { m_securityTicker = value; }
        }

        private String m_exchangeCode;
        public String ExchangeCode
        {
            get { return m_exchangeCode; }
            set { m_exchangeCode = value; }
        }

        private String m_securityMarketSegment;
        public String SecurityMarketSegment
        {
            get { return m_securityMarketSegment; }
            set { m_securityMarketSegment = value; }
        }

        private String m_parseKey;
        public String ParseKey
        {
            get { return m_parseKey; }
            set { m_parseKey = value; }
        }
    }
}
