/*
 * Mutable holder that pairs a saved list's id with its display name; the adaptor builds one from
 * each list header.
 */
using System;

namespace BLISSAdaptor
{
    public class BLISSSavedList
    {
        public BLISSSavedList(String listID, String listName)
        {
            m_listID = listID;
            m_listName = listName;
        }

        private String m_listID;
        public String ListID
        {
            get { return m_listID; }
            set { m_listID = value; }
        }

        private String m_listName;
        public String ListName
        {
            get { return m_listName; }
            set { m_listName = value; }
        }
    }
}
