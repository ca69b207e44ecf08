using AppcationExceptions; 

namespace ExceptionTranslator.MySQL
{
    //-------------------------------------------------------------------
    internal class MySQLTranslator : AbstractTranslator
    {

    }
}
