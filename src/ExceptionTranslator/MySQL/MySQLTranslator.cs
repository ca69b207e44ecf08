namespace ExceptionTranslator.MySQL
{
    //-------------------------------------------------------------------
    internal class MySQLTranslator : AbstractTranslator
    {

    }
}
