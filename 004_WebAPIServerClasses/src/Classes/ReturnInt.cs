/*
 * Holds one integer value in a mutable class instance.
 */
using System.Web;

namespace WebAPIServer.Classes
{
    public class ReturnInt
    {
        /// <summary>
        /// Defaults to zero until assigned.
        /// </summary>
        public int Integer { get; set; }
    }
}
