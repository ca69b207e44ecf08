/*
 * Turns exceptions from data access into CommonException values keyed by a MySQL error number, and
 * supplies a MySQL translator to internal callers. Any exception that is neither a CommonException
 * nor an NHibernate ADOException passes through unchanged.
 */
using System;

namespace ExceptionTranslator
{
    //-------------------------------------------------------------------
    /// <summary>
    /// An instance branch interface for Exception object translate.
    /// </summary>
    public abstract class AbstractTranslator
    {

        internal static AbstractTranslator getExceptionTranslator()
        {
            return new MySQL.MySQLTranslator();
        }

        public static Exception ThrowException( Exception e )
        {
            // An exception that is already a CommonException is returned as is, so translating it
            // a second time never wraps it again.
            if( e is AppcationExceptions.CommonException )
                return e;

            if ( e is NHibernate.ADOException )
            {
                NHibernate.ADOException adoException = e as NHibernate.ADOException;
                if (adoException == null)
                {
                    return e;
                }

                MySql.Data.MySqlClient.MySqlException sqlEx =
                    adoException.InnerException as MySql.Data.MySqlClient.MySqlException;                

                if (sqlEx == null)
                {
                    // An ADOException whose inner exception is not a MySqlException maps to code 0
                    // rather than to the original exception.
                    return new AppcationExceptions.CommonException( 0 );
                }
                else
                    return new AppcationExceptions.CommonException( sqlEx.Number );
            }

            return e;
        }
    }
}
