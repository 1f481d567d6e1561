using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServiceDB.Tests
{
    public class FormMainTests : TestBase
    {
        [Fact]
        public void OpensWithTheOrdersOfTheDatabase()
        {
            AddOrder("1", "Принят", DateTime.Today);
            AddOrder("2", "Выдан", DateTime.Today);

            using (FormMain fm = OpenMain())
            {
                var numbers = Grid(fm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                Assert.Equal(new[] { "2", "1" }, numbers);
                Assert.Equal("Выдан", Grid(fm).Rows[0].Cells[3].Value);
            }
        }
    }
}
