using System.Collections.Generic;
using Opus4000DAL.Model;

namespace PDAInterface.JSONClass
{
    /// <summary>One order with its lines, as written to the PDAs' JSON file.</summary>
    public class CommClass
    {
        public FEJ fej;
        public List<TETEL> tetelList;
    }
}
