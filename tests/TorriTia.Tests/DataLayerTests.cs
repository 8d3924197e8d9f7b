using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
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

        [Fact]
        public void VisitorAtArrivalWithNoVehicleIsStoredWithItsWholePhoto()
        {
            byte[] photo = new byte[150000];
            new Random(1).NextBytes(photo);
            var visitor = new Visitors();
            // Every text empty, as the screen leaves the fields it sends; no out time and no insurance dates yet.
            foreach (var field in typeof(Visitors).GetFields().Where(f => f.FieldType == typeof(string)))
                field.SetValue(visitor, "");
            foreach (var property in typeof(Visitors).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite))
                property.SetValue(visitor, "");
            visitor.Date = visitor.InTime = DateTime.Now;
            visitor.Photo = photo;
            Assert.True(visitor.insert(visitor.getSpName(Visitors.eLoadSp.Visitors_Insert), visitor.getSpParam(Visitors.eLoadSp.Visitors_Insert), out int id));
            DataRow row = TestHelpers.Sql("SELECT OutTime, InsRegisterDate, InsExpiryDate, Photo FROM Visitors WHERE VisitorID = @p0", id).Rows[0];
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, DBNull.Value }, new[] { row["OutTime"], row["InsRegisterDate"], row["InsExpiryDate"] });
            Assert.Equal(photo, (byte[])row["Photo"]);
        }
    }
}
