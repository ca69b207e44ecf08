using System;

namespace AppcationExceptions
{
    //-------------------------------------------------------------------
    /// <summary>
    /// The application's exception, carrying a database error code.
    /// </summary>
    public class CommonException : Exception
    {
        public int ErrorCode { get; }

        /// <summary>
        /// Only the code is kept; the message stays the base Exception default.
        /// </summary>
        public CommonException( int errorCode )
        {
            ErrorCode = errorCode;
        }
    }
}
