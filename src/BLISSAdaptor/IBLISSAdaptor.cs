using System;
using System.Collections.Generic;

namespace BLISSAdaptor
{
    /// <summary>
    /// The list jobs that an adaptor offers: the saved lists of a source module and the securities
    /// of one list.
    /// </summary>
    public interface IBLISSAdaptor
    {
        List<BLISSSavedList> GetSavedLists(String sourceType);

        List<BLISSSecurity> GetSecurities(string listID, ref List<String> fields);
    }
}
