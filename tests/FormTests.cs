/*
 * Drives listViewDeleteList through reflection: each test puts four values in Settings.Default,
 * builds and shows the form, then reads its private controls by field name and calls its private
 * handlers. Listing and deletion files are Shift_JIS temp files. Parallel runs are off because all
 * tests share Settings.Default and Application.OpenForms, which the dialog-closing timers search.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Amazon2.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Amazon2.Tests
{
    // Drives the real form as Program.Main builds it; settings are the test host's own.
    public class FormTests
    {
        internal const string Header = "product-id\tproduct-id-type\ttitle\tsku\titem-condition\tprice\titem-note\tquantity\tadd-delete\twill-ship-internationally";
        internal static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// Each call creates a new, uniquely named temp file; an empty string among the lines
        /// becomes an empty line.
        /// </summary>
        internal static string TempFile(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines, ShiftJis);
            return path;
        }

        /// <summary>
        /// The settings are changed before the constructor runs, so the form starts from these
        /// values; ClosingSavesSettings shows they reach the disk when the form closes.
        /// </summary>
        internal static listViewDeleteList Open(string listing, string deletion, string kakaku, string rank)
        {
            Settings.Default.FileName = listing;
            Settings.Default.OutFileName = deletion;
            Settings.Default.Kakaku = kakaku;
            Settings.Default.Rank = rank;
            var form = new listViewDeleteList();
            form.Show();
            return form;
        }

        /// <summary>
        /// GetField gives null for a name that is not a private instance field, which surfaces as a
        /// NullReferenceException.
        /// </summary>
        internal static T Field<T>(Form form, string name)
        {
            return (T)typeof(listViewDeleteList).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The form is passed as sender. The handler runs even when the control that would raise it
        /// is disabled.
        /// </summary>
        internal static void Call(Form form, string name, object args)
        {
            typeof(listViewDeleteList).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, args });
        }

        [Fact]
        public void StartLoadsSavedListingAndShowsSavedSettings()
        {
            // The first line and the empty line are not loaded, so five lines give three rows; the
            // product ID is column 10.
            string listing = TempFile("商品名\t出品ID\t出品者SKU\t価格\t数量\t出品日\t商品IDタイプ\tコメント\tコンディション\t国外配送可\t商品ID\t在庫数",
                "猫の本\tL1\tSKU1\t500\t1\t2026/01/01\t1\t帯付\t2\tN\t40000000X\t1",
                "犬の本\tL2\tSKU2\t600\t1\t2026/01/02\t1\t\t3\tN\t12345678\t1", "",
                "鳥の本\tL3\tSKU3\t700\t2\t2026/01/03\t1\t\t1\tY\t4101010013\t2");
            using (var form = Open(listing, "del.txt", "1000", "50000"))
            {
                var rows = Field<ListView>(form, "listViewSyuppinList").Items;
                Assert.Equal(3, rows.Count);
                Assert.Equal("猫の本", rows[0].Text);
                // Short IDs are left-padded with zeros to ten characters: nine-character 40000000X
                // becomes 040000000X and 12345678 becomes 0012345678, while a ten-character ID is
                // kept.
                Assert.Equal("040000000X", rows[0].SubItems[10].Text);
                Assert.Equal("0012345678", rows[1].SubItems[10].Text);
                Assert.Equal("4101010013", rows[2].SubItems[10].Text);
                Assert.Equal(listing, Field<TextBox>(form, "textBoxSyuppin").Text);
                Assert.Equal("del.txt", Field<TextBox>(form, "textBoxDelete").Text);
                Assert.Equal("1000", Field<TextBox>(form, "textBoxKijyunkakaku").Text);
                Assert.Equal("50000", Field<TextBox>(form, "textBoxKijyunrank").Text);
            }
        }

        [Fact]
        public void ChosenListingFileIsSavedAndLoaded()
        {
            string listing = TempFile("header", "猫の本\tL1\tSKU1\t500\t1\t2026/01/01\t1\t帯付\t2\tN\t40000000X\t1", "");
            using (var form = Open("", "", "1", "2"))
            {
                // Mono's file dialog is a modal form: type the path into its file name box and open.
                var timer = new Timer { Interval = 100 };
                // ShowDialog blocks inside the click handler, so this timer, ticking in the
                // dialog's modal loop, finds the dialog as the one open form that is not the main
                // form.
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (dialog != null)
                    {
                        timer.Stop();
                        dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "openFileDialog1").Text = listing;
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                Call(form, "buttonSyupinlist_Click", null);
                timer.Dispose();
                Assert.Equal(listing, Field<TextBox>(form, "textBoxSyuppin").Text);
                // Reload rereads the stored settings, so this proves the handler saved the path,
                // not only set it in memory.
                Settings.Default.Reload();
                Assert.Equal(listing, Settings.Default.FileName);
                Assert.Equal("040000000X", Assert.Single(Field<ListView>(form, "listViewSyuppinList").Items.Cast<ListViewItem>()).SubItems[10].Text);
            }
        }

        [Fact]
        public void ThresholdsAreSavedOnSecondClick()
        {
            using (var form = Open("", "", "1", "2"))
            {
                var kakaku = Field<TextBox>(form, "textBoxKijyunkakaku");
                var rank = Field<TextBox>(form, "textBoxKijyunrank");
                // One button toggles editing: the first click enables both boxes, the second
                // disables them and saves, as the Reload checks show.
                Field<Button>(form, "buttonKankyo").PerformClick();
                Assert.True(kakaku.Enabled && rank.Enabled);
                kakaku.Text = "1500";
                rank.Text = "80000";
                Field<Button>(form, "buttonKankyo").PerformClick();
                Assert.False(kakaku.Enabled || rank.Enabled);
                Settings.Default.Reload();
                Assert.Equal("1500", Settings.Default.Kakaku);
                Assert.Equal("80000", Settings.Default.Rank);
            }
        }

        [Fact]
        public void CancelRewritesDeletionFileWithoutCheckedRows()
        {
            string earlier = "4000000020\t1\t鳥の本\tSKU3\t1\t700\t\t2\td\tY";
            // Deletion lines take listing columns 10, 6, 0, 2, 8, 3, 7, 4, then d, then 9; the 猫の本
            // row added below yields this line.
            string kept = "400000000X\t1\t猫の本\tSKU1\t2\t500\t帯付\t1\td\tN";
            string[] lines = { Header, earlier, kept, "0012345678\t1\t犬の本\tSKU2\t3\t600\t\t1\td\tN" };
            string deletion = TempFile(lines);
            using (var form = Open("", deletion, "1", "2"))
            {
                var list = Field<ListView>(form, "listViewDelete");
                var button = Field<Button>(form, "buttonWrite");
                Call(form, "buttonWrite_Click", null);
                Assert.False(button.Enabled);
                Assert.Equal(lines, File.ReadAllLines(deletion, ShiftJis));

                list.Items.Add(new ListViewItem(new[] { "猫の本", "L1", "SKU1", "500", "1", "2026/01/01", "1", "帯付", "2", "N", "400000000X", "1" }));
                list.Items.Add(new ListViewItem(new[] { "犬の本", "L2", "SKU2", "600", "1", "2026/01/02", "1", "", "3", "N", "0012345678", "1" })).Checked = true;
                // The checked 犬の本 row leaves the list and its line leaves the file, while the
                // unchecked row's line and that of a book never listed stay in order.
                Call(form, "buttonWrite_Click", null);
                Assert.Single(list.Items);
                Assert.Equal(new[] { Header, earlier, kept }, File.ReadAllLines(deletion, ShiftJis));
            }
        }

        [Fact]
        public void ClosingSavesSettings()
        {
            var form = Open("", "", "1", "2");
            // Set after the form is built, so only a save on closing can put 777 on disk.
            Settings.Default.Rank = "777";
            form.Close();
            Settings.Default.Reload();
            Assert.Equal("777", Settings.Default.Rank);
        }
    }
}
