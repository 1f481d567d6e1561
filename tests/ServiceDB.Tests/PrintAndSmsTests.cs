/*
 * Tests printing receipts from the main form and from the order form, and sending an SMS from the
 * order form. Receipts are written as text files into a temporary folder, which is expected to
 * disappear when the main form closes. For SMS, a local HttpListener answers one request and hands
 * back the recipient and text it received, so the test can check what the form sent.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ServiceDB.Tests
{
    public class PrintAndSmsTests : TestBase
    {
        /// <summary>
        /// Receipts are expected here as "&lt;order number&gt; Квитанция о приёме.txt".
        /// </summary>
        static readonly string printed = Path.GetTempPath() + "ServiceDB\\";

        [Fact]
        public void PrintFromFormMainFillsTheReceiptAndClosingRemovesIt()
        {
            sc.DevTypes.Add(new devtypes { name = "Принтер" });
            sc.Brands.Add(new brands { name = "HP" });
            sc.SaveChanges();
            // Order 8 points to type and brand id 99, which match no stored row, to check how a
            // receipt looks without them.
            orders o = AddOrder("7", "Принят", new DateTime(2026, 3, 4));
            o.cliName = "Иванов";
            o.cliPhone = "+7 912 345-67-89";
            o.devtypeid = sc.DevTypes.Single().id;
            o.brandid = sc.Brands.Single().id;
            o.model = "LaserJet 1010";
            orders unknown = AddOrder("8", "Принят", new DateTime(2026, 3, 4));
            unknown.devtypeid = 99;
            unknown.brandid = 99;
            // Work cost for order 7: 2 × 150 + 1 × 500 = 800.
            sc.Ordprs.AddRange(new ordprices { orderID = o.id, quantity = 2, realvalue = 150 }, new ordprices { orderID = o.id, quantity = 1, realvalue = 500 });
            sc.SaveChanges();
            using (FormMain fm = OpenMain())
            {
                // Each row is selected alone before the print menu is used, so one receipt is
                // written per order. The print dialog is answered by its print button.
                foreach (DataGridViewRow row in Grid(fm).Rows)
                {
                    Grid(fm).ClearSelection();
                    row.Selected = true;
                    Answer("Печать", f => Click(f, "buttonPrint"));
                    Get<ToolStripMenuItem>(fm, "печатьToolStripMenuItem").PerformClick();
                }
                string receipt = File.ReadAllText(printed + "7 Квитанция о приёме.txt");
                // The test expects no "{" to be left in the printed text.
                Assert.DoesNotContain("{", receipt);
                foreach (string value in new[] { "№ 7 от 04.03.2026", "Заказчик: Иванов", "Телефон: +7 912 345-67-89", "Оборудование: Принтер HP LaserJet 1010",
                    "Статус: Принят", "стоимость работ: 800" })
                    Assert.Contains(value, receipt);
                // Unknown type and brand with an empty model leave three spaces after the label,
                // one before each missing part.
                Assert.Contains("Оборудование:   \n", File.ReadAllText(printed + "8 Квитанция о приёме.txt"));
                fm.Close();
            }
            // Closing the main form is expected to remove the receipt folder.
            Assert.False(Directory.Exists(printed));
        }

        [Fact]
        public void PrintFromTheOrderFormClosesItOnlyWithTheSetting()
        {
            // Each pass prints a new, unsaved order, so two orders are stored and the second one,
            // numbered 2, has a receipt.
            foreach (bool close in new[] { false, true })
            {
                Properties.Settings.Default.ordCloseAfterPrint = close;
                using (FormOrder f = new FormOrder())
                {
                    f.Show();
                    Answer("Печать", d => Click(d, "buttonPrint"));
                    Click(f, "buttonPrint");
                    Assert.Equal(close, f.IsDisposed || !f.Visible);
                }
            }
            Assert.Equal(2, sc.Orders.Count());
            Assert.True(File.Exists(printed + "2 Квитанция о приёме.txt"));
        }

        [Fact]
        public void SmsGoesToTheGatewayWithTheClientsValues()
        {
            // Random.Next excludes its upper bound, so the port is in 20000–29999.
            int port = new Random().Next(20000, 30000);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            // Waits for exactly one request, answers "OK", and returns the decoded "to" and "text"
            // query values joined by "|".
            Task<string> received = Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                string url = context.Request.QueryString["to"] + "|" + context.Request.QueryString["text"];
                byte[] ok = System.Text.Encoding.UTF8.GetBytes("OK");
                context.Response.OutputStream.Write(ok, 0, ok.Length);
                context.Response.Close();
                return url;
            });
            // The listener is closed even when an assertion fails.
            try
            {
                // Here %N% and %Name% become "1" and "Иванов", which gives "Заказ 1, Иванов:
                // готов".
                Properties.Settings.Default.SmsTxt = "Заказ %N%, %Name%: готов";
                using (FormOrder f = new FormOrder())
                {
                    f.Show();
                    Get<TextBox>(f, "textBoxName").Text = "Иванов";
                    Get<TextBox>(f, "textBoxPhone").Text = "+79123456789";
                    // With the default SmsQuery, sending is expected to warn and make no request.
                    bool warned = false;
                    Answer("SMS", m => { warned = true; m.Close(); });
                    Click(f, "buttonSms");
                    Assert.True(warned);
                    Assert.False(received.IsCompleted);

                    Properties.Settings.Default.SmsQuery = "http://localhost:" + port + "/send?to=@Num@&text=@Msg@";
                    // A blank phone is expected to warn too, and no request arrives within half a
                    // second.
                    Get<TextBox>(f, "textBoxPhone").Text = " ";
                    warned = false;
                    Answer("SMS", m => { warned = true; m.Close(); });
                    Click(f, "buttonSms");
                    Assert.True(warned);
                    Assert.False(received.Wait(500));

                    // With a gateway URL and a phone set, @Num@ and @Msg@ are filled in and the
                    // request reaches the listener.
                    Get<TextBox>(f, "textBoxPhone").Text = "+79123456789";
                    Answer("SMS", m => m.Close());
                    Click(f, "buttonSms");
                    Assert.True(received.Wait(5000));
                    Assert.Equal("+79123456789|Заказ 1, Иванов: готов", received.Result);
                }
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
