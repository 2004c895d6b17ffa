// Stand-in for the maker's licence server client (Core.dll): it always refuses; no key exists.
using System;

namespace Core.Code
{
    public class ActivationManagerBase
    {
        /// <summary>
        /// The licence server can't be reached from here, so no licence is ever valid.
        /// </summary>
        public Boolean IsLicensed()
        {
            return false;
        }

        /// <summary>
        /// No licence, so no order: 0.
        /// </summary>
        public Int32 GetLicenseOrder()
        {
            return 0;
        }
    }
}
