/*
 * Holds the page addresses that the application opens or posts to, as compile-time string
 * constants.
 */
using System;

namespace DeleteSkypeHistory.BusinessObjects
{
    /// <summary>
    /// Site addresses for the product pages.
    /// </summary>
    public class WebSiteHelper
    {
        public const String DEF_HOME_URL                     = "http://product-site.example/";
        public const String DEF_CONTACT_URL                         = "http://product-site.example/contact.php";
        public const String DEF_ORDER_URL                           = "http://product-site.example/order.php";
        /// <summary>
        /// Given, together with the home page, to the error report form when an unhandled exception
        /// occurs.
        /// </summary>
        public const String DEF_SEND_ERROR_URL = "http://product-site.example/senderror.php";
        public const String DEF_REQUEST_FEATURE_URL = "http://product-site.example/RequestFeature.php";
        public const String DEF_LEAVE_FEEDBACK_URL = "http://product-site.example/LeaveFeedback.php";
    }
}
