using System.Data;
using System.Data.SqlClient;
using TorriTia.DbObjects;
using Xunit;

namespace TorriTia.Tests
{
    /// <summary>
    /// The data layer against the stand-in: a procedure the server does not hold gives false, as
    /// the screens expect of every DbObjects call that fails.
    /// </summary>
    [Collection("Database")]
    public class DataLayerTests
    {
        [Fact]
        public void UnknownProcedureGivesFalse()
        {
            DataSet ds = null;
            Assert.False(new Users().load("Users_Select_Nobody", new SqlParameter[0], ref ds));
        }
    }
}
