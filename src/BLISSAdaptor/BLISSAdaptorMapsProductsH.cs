/*
 * Holds a fixed table from numeric product code strings to market segment names and answers
 * lookups for the securities parser.
 */
using System;
using System.Collections;

namespace BLISSAdaptor
{
    internal class BLISSAdaptorMapsProductsH
    {
        private readonly Hashtable m_productsMapping;

        public BLISSAdaptorMapsProductsH()
        {
            m_productsMapping = new Hashtable();
            m_productsMapping.Add("12", "ACTN");
            m_productsMapping.Add("1", "Comdty");
            m_productsMapping.Add("4", "Pfd");
            m_productsMapping.Add("11", "Mtge");
            m_productsMapping.Add("5", "CLNT");
            m_productsMapping.Add("9", "Index");
            m_productsMapping.Add("8", "Corp");
            m_productsMapping.Add("6", "M-Mkt");
            m_productsMapping.Add("3", "Muni");
            m_productsMapping.Add("10", "Curncy");
            m_productsMapping.Add("7", "Govt");
            m_productsMapping.Add("2", "Equity");
            m_productsMapping.Add("13", "ASSET");
        }

        /// <summary>
        /// The key is converted with ToString and trimmed before lookup, so an int 2 or the string
        /// " 2 " both give Equity. An unknown code returns a fixed error message instead of
        /// throwing. A null key throws when ToString is called.
        /// </summary>
        public String getMarketSegmentString(Object key)
        {
            String strKey = key.ToString().Trim();
            if (m_productsMapping.ContainsKey(strKey))
            {
                return m_productsMapping[strKey].ToString();
            }
            return "<ERROR: Unsupported market segment. Please check products.h.>";
        }
    }
}
