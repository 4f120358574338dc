using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Amazon2.Tests.FormTests;

namespace Amazon2.Tests
{
    // The stand-in service on a catalogue of its own, on a port apart from the one a user's stand-in takes.
    public sealed class StandInService : IDisposable
    {
        public StandInService()
        {
            // Field initializers run before this body, so the listener is already up when the URL
            // is set.
            Properties.Settings.Default["Amazon2_com_amazonaws_ecs_AWSECommerceService"] = "http://localhost:18081/onca/soap?Service=AWSECommerceService";
        }

        /// <summary>
        /// Every line has five fields, so each ASIN has a rank and an offer; 4101010013's two
        /// offers come back cheapest first, 200 fair then 300 good.
        /// </summary>
        readonly HttpListener listener = EcsStub.Server.Start(TempFile(
            "4101010013\t250000\tUsed\tgood\t300", "4101010013\t250000\tUsed\tfair\t200",
            "4000000047\t120000\tUsed\tgood\t900",
            "406182631X\t5000\tUsed\tgood\t1500", "406182631X\t5000\tUsed\tverygood\t2500",
            "4000000020\t3000\tUsed\tgood\t2000"), 18081);

        public void Dispose()
        {
            listener.Close();
        }
    }

    public class LookupTests : IClassFixture<StandInService>
    {
        readonly string listing = TempFile("header",
            "猫の本\tL1\tSKU1\t500\t1\t2026/01/01\t1\t帯付\t2\tN\t4101010013\t1",
            "犬の本\tL2\tSKU2\t600\t2\t2026/01/02\t1\t\t3\tY\t4000000047\t1");
        /// <summary>
        /// Not created here, so File.Exists stays false unless a lookup writes a line.
        /// </summary>
        readonly string deletion = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

        static void Lookup(Form form, string isbn13)
        {
            Field<TextBox>(form, "textBoxISBN").Text = isbn13;
            Call(form, "Form1_KeyDown", new KeyEventArgs(Keys.Return));
        }

        // Runs the action while closing each message box it opens; returns their texts.
        static List<string> Answering(Action action)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every open form but the main one is taken as a message box and must have a
                // private msgbox_text field.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is listViewDeleteList)).ToList())
                {
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void CrossedLookupsAreQueuedAndAppendedToNewDeletionFile()
        {
            using (var form = Open(listing, deletion, "1600", "50000"))
            {
                // The ISBN-10 drops 978 and recomputes the check digit: weights 10 down to 2 on
                // 410101001 sum to 63, 63 mod 11 is 8, and 11 - 8 gives 3.
                Lookup(form, "9784101010014");
                Assert.Equal("4101010013", Field<Label>(form, "labelISBN10").Text);
                Assert.Equal("200", Field<Label>(form, "labelKakaku1Hyoji").Text);
                Assert.Equal("fair", Field<Label>(form, "labelJyotai1").Text);
                Assert.Equal("300", Field<Label>(form, "labelKakaku2Hyoji").Text);
                Assert.Equal("good", Field<Label>(form, "labelJyotai2").Text);
                Assert.Equal("250000", Field<Label>(form, "labelRankHyoji").Text);
                // With thresholds 1600 and 50000, rank 250000 and cheapest offer 200 judge ×, and
                // the listing row is written at once under a new header line.
                Assert.Equal("×", Field<Label>(form, "labelHanteiKekka").Text);
                string first = "4101010013\t1\t猫の本\tSKU1\t2\t500\t帯付\t1\td\tN";
                Assert.Equal(new[] { Header, first }, File.ReadAllLines(deletion, ShiftJis));

                Lookup(form, "9784000000048");
                Assert.Equal("×", Field<Label>(form, "labelHanteiKekka").Text);
                Assert.Equal(new[] { "猫の本", "犬の本" }, Field<ListView>(form, "listViewDelete").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { Header, first, "4000000047\t1\t犬の本\tSKU2\t3\t600\t\t2\td\tY" }, File.ReadAllLines(deletion, ShiftJis));

                // Judged x but not in the listing: nothing is queued or written.
                Lookup(form, "9784061826311");
                Assert.Equal("×", Field<Label>(form, "labelHanteiKekka").Text);
                Assert.Equal(2, Field<ListView>(form, "listViewDelete").Items.Count);
                Assert.Equal(3, File.ReadAllLines(deletion, ShiftJis).Length);
            }
        }

        [Theory]
        [InlineData("9784061826311", "406182631X")]
        [InlineData("9784000000024", "4000000020")]
        public void KeptLookupShowsIsbn10AndWritesNothing(string isbn13, string isbn10)
        {
            using (var form = Open(listing, deletion, "1000", "50000"))
            {
                // For 9784061826311 the weights sum to 188, 188 mod 11 is 1, and 11 - 1 = 10 is
                // written X; with price threshold 1000, offer 1500 and rank 5000 judge ○, unlike
                // the × under 1600 above.
                Lookup(form, isbn13);
                Assert.Equal(isbn10, Field<Label>(form, "labelISBN10").Text);
                Assert.Equal("○", Field<Label>(form, "labelHanteiKekka").Text);
                Assert.Empty(Field<ListView>(form, "listViewDelete").Items);
                Assert.False(File.Exists(deletion));
            }
        }

        [Fact]
        public void CodeTheServiceLacksEndsInItsMessage()
        {
            using (var form = Open(listing, deletion, "1000", "50000"))
            {
                var shown = Answering(() => Lookup(form, "9784000000031"));
                Assert.Contains("ItemId 4000000039 is not in the catalogue.", Assert.Single(shown));
                Assert.False(File.Exists(deletion));
            }
        }
    }
}
