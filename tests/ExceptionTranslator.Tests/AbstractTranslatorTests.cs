/*
 * Checks what AbstractTranslator.ThrowException returns for each kind of input. A MySQL
 * duplicate-key failure raised through NHibernate comes back as a CommonException carrying the
 * MySQL code. A CommonException or an unrelated exception comes back as the same instance. An
 * ADOException without a MySQL cause becomes a CommonException with code zero. The first test
 * needs a reachable MySQL server matching the connection string.
 */
using System;
using AppcationExceptions;
using ExceptionTranslator.MySQL;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using Xunit;

namespace ExceptionTranslator.Tests
{
    //-------------------------------------------------------------------
    public class AbstractTranslatorTests
    {
        [Fact]
        public void DuplicateKeyBecomesDupEntry()
        {
            Configuration cfg = new Configuration();
            cfg.DataBaseIntegration( db =>
            {
                db.Dialect<MySQL5Dialect>();
                db.Driver<MySqlDataDriver>();
                db.ConnectionString = "Server=localhost;Database=test;User=test;Password=test";
            } );
            using( ISession session = cfg.BuildSessionFactory().OpenSession() )
            {
                // IF NOT EXISTS lets repeated runs reuse the table instead of failing on creation.
                session.CreateSQLQuery( "CREATE TABLE IF NOT EXISTS dup ( id INT PRIMARY KEY )" ).ExecuteUpdate();
                // The statement inserts key 1 twice, so the primary key rejects the second row.
                Exception e = Assert.ThrowsAny<ADOException>( () =>
                    session.CreateSQLQuery( "INSERT INTO dup VALUES ( 1 ), ( 1 )" ).ExecuteUpdate() );

                CommonException result = Assert.IsType<CommonException>( AbstractTranslator.ThrowException( e ) );
                Assert.Equal( MySQLErrorCodes.ER_DUP_ENTRY, result.ErrorCode );
            }
        }

        [Fact]
        public void OtherExceptionsKeepTheirBranch()
        {
            Exception common = new CommonException( MySQLErrorCodes.ER_DUP_KEY );
            Assert.Same( common, AbstractTranslator.ThrowException( common ) );

            Exception other = new InvalidOperationException();
            Assert.Same( other, AbstractTranslator.ThrowException( other ) );

            // The inner exception here is an InvalidOperationException rather than a MySQL error,
            // and the expected result carries code zero.
            Exception noMySql = AbstractTranslator.ThrowException( new ADOException( "failed", other ) );
            CommonException result = Assert.IsType<CommonException>( noMySql );
            Assert.Equal( 0, result.ErrorCode );
        }
    }
}
