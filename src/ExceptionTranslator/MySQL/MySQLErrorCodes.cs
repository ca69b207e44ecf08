/*
 * Names MySQL server error numbers as constants, to compare against the Number that ThrowException
 * stores in a CommonException.
 */
namespace ExceptionTranslator.MySQL
{
    /// <summary>
    /// The members are public const, so referencing assemblies copy their values at compile time
    /// and must be rebuilt when one changes.
    /// </summary>
    public class MySQLErrorCodes
    {
        public const int ER_BAD_HOST_ERROR = 1042;
        public const int ER_CANT_FIND_SYSTEM_REC = 1012;
        public const int ER_DISK_FULL = 1021;
        public const int ER_DUP_KEY = 1022;
        public const int ER_KEY_NOT_FOUND = 1032;

        public const int ER_CON_COUNT_ERROR = 1040;
        public const int ER_DBACCESS_DENIED_ERROR = 1044;
        public const int ER_ACCESS_DENIED_ERROR = 1045;
        public const int ER_UNKNOWN_COM_ERROR = 1047;
        public const int ER_BAD_DB_ERROR = 1049;

        public const int ER_DUP_KEYNAME = 1061;
        public const int ER_DUP_ENTRY = 1062;

        public const int ER_ROW_IS_REFERENCED = 1217;
    }
}
