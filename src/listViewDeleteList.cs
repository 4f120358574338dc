/*
 * Lets the user scan product codes against a tab-separated listing file and queue the listings
 * that fail a price and rank test into a deletion file. The listing is read into the hidden
 * listViewSyuppinList at load or through buttonSyupinlist_Click, and that list is the lookup table
 * for every scan. Pressing Enter in Form1_KeyDown turns the scanned code into an ISBN-10 and finds
 * its row. It then calls ItemLookup twice, for offers and for sales rank, and compares the results
 * with the thresholds kept in Properties.Settings, which also hold both file paths. A failing row
 * goes into listViewDelete and is appended to the deletion file, and buttonWrite_Click later
 * rewrites that file without the checked rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Web.Services.Protocols;

namespace Amazon2
{
    public partial class listViewDeleteList : Form
    {
        public listViewDeleteList()
        {
            // Builds the controls and wires Load, FormClosing and KeyDown; KeyPreview is set, so
            // Enter pressed in any control reaches Form1_KeyDown.
            InitializeComponent();
        }
        //価格
        string kakaku;
        //ランク
        string rank;
        /// <summary>
        /// Prices of the first three offers from the last lookup, kept as the strings shown in the
        /// labels.
        /// </summary>
        string kakaku1;
        string kakaku2;
        string kakaku3;

        /// <summary>
        /// Sales rank of the last lookup as text; as a field it keeps its value from one scan to
        /// the next.
        /// </summary>
        string rankweb;

        string[] dataarrayMatch = new string[12];

        private void Form1_Load(object sender, EventArgs e)
        {
            // The thresholds and both file paths come from the user settings saved by earlier
            // sessions.
            kakaku = Properties.Settings.Default.Kakaku;
            rank = Properties.Settings.Default.Rank;
            textBoxKijyunkakaku.Text = kakaku;
            textBoxKijyunrank.Text = rank;
            textBoxSyuppin.Text = Properties.Settings.Default.FileName;
            textBoxDelete.Text = Properties.Settings.Default.OutFileName;
            
            // With no saved listing path the lookup list stays empty and no scan can match a row
            // until a file is chosen.
            if (!Properties.Settings.Default.FileName.Equals(""))
            {

                string file = Properties.Settings.Default.FileName;
                // The listing file is read as Shift_JIS.
                StreamReader sr = new StreamReader(file, Encoding.GetEncoding("Shift_JIS"));


                // 最初の行は、ヘッダー行あるいはコンパネ行
                string str1 = sr.ReadLine();

                // The first line was consumed above, so only data lines reach the loop; each
                // becomes one row, with field 0 as the item text and the rest as subitems.
                while ((str1 = sr.ReadLine()) != null)
                {
                    //区切り文字\tで分割したものを戻り値とする
                    string[] result = str1.Split('\t');
                    // Column 10 holds the product ID. Leading zeros may be lost in the listing
                    // file, so 9- and 8-character IDs are left-padded back to 10 to match the
                    // generated ISBN-10. A blank or short line with fewer than 11 tab fields has
                    // no product ID and is skipped.
                    if (result.Length < 11)
                    {
                        continue;
                    }
                    if (result[10].Length == 9)
                    {
                        result[10] = "0" + result[10];
                    }
                    else if (result[10].Length == 8)
                    {
                        result[10] = "00" + result[10];
                    }

                    listViewSyuppinList.Items.Add(new ListViewItem(result));

                }

                //ファイルを閉じる
                sr.Close();
            }
        }

        /// <summary>
        /// Handles a scan: validates the settings, builds the ISBN-10, finds the listing row,
        /// queries the web service, shows the judgement and, on failure, queues the row for
        /// deletion.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            //検索
            if (e.KeyCode == Keys.Return)
            {
                // Every exception below, whether from parsing, a short code, the web service or
                // file access, ends in the error box at the bottom.
                try
                {
                    //リストの取得
                    if (textBoxKijyunkakaku.Text.Equals(""))
                    {
                        // A missing threshold only warns, and processing goes on; the values
                        // actually used are the saved settings read further down, not these boxes.
                        MessageBox.Show("基準価格を設定してください");
                    }
                    if (textBoxKijyunrank.Text.Equals(""))
                    {
                        MessageBox.Show("基準ランクを設定してください");
                    }
                    if (textBoxSyuppin.Text.Equals(""))
                    {
                        MessageBox.Show("出品リストを設定してください");
                        // Without a listing path or a deletion path the scan stops here.
                        return;
                    }
                    if (textBoxDelete.Text.Equals(""))
                    {
                        MessageBox.Show("削除データを設定してください");
                        return;
                    }

                    

                    //ISBN10生成
                    string tIsbn = textBoxISBN.Text;
                    // Digits 4 to 12 of the 13-character code, indexes 3 to 11, are the ISBN-10
                    // body; a code shorter than 12 characters throws ArgumentOutOfRangeException
                    // and a non-digit throws FormatException, both caught below.
                    int num1 = int.Parse(tIsbn.Substring(3, 1));
                    int num2 = int.Parse(tIsbn.Substring(4, 1));
                    int num3 = int.Parse(tIsbn.Substring(5, 1));
                    int num4 = int.Parse(tIsbn.Substring(6, 1));
                    int num5 = int.Parse(tIsbn.Substring(7, 1));
                    int num6 = int.Parse(tIsbn.Substring(8, 1));
                    int num7 = int.Parse(tIsbn.Substring(9, 1));
                    int num8 = int.Parse(tIsbn.Substring(10, 1));
                    int num9 = int.Parse(tIsbn.Substring(11, 1));
                    // Weights run from 10 down to 2. For 9784101010014 the digits are
                    // 4,1,0,1,0,1,0,0,1, giving 40+9+0+7+0+5+0+0+2 = 63.
                    int total = (num1 * 10) + (num2 * 9) + (num3 * 8) + (num4 * 7) + (num5 * 6) + (num6 * 5) + (num7 * 4) + (num8 * 3) + (num9 * 2);

                    // Check digit is 11 minus the remainder: 63 % 11 = 8, so it is 3. A remainder
                    // of 1 gives 10, written X, and a remainder of 0 gives 11, written 0, so the
                    // result is always one character.
                    int amariwari = total % 11;
                    int jissiki = 11 - amariwari;
                    string ketahenkan = jissiki.ToString();
                    if (ketahenkan == "10")
                    {
                        ketahenkan = "X";
                    }
                    if (ketahenkan == "11")
                    {
                        ketahenkan = "0";
                    }

                    // For the example this yields 4101010013, which is the form the padded listing
                    // IDs are compared against.
                    string tIsbn10 = tIsbn.Substring(3, 9) + ketahenkan;
                    labelISBN10.Text = tIsbn10;

                    // This local array is the one that is filled and queued below.
                    string[] dataarrayMatch = new string[12];

                    for (int i = 0, j = listViewSyuppinList.Items.Count; i < j; i++)
                    {
                        // Every matching row overwrites the array, so with duplicate product IDs
                        // the last match wins. With no match the array stays all null, and nothing
                        // is queued for deletion below.
                        if (tIsbn10.Equals(listViewSyuppinList.Items[i].SubItems[10].Text))
                        {
                            dataarrayMatch[0] = listViewSyuppinList.Items[i].Text;
                            dataarrayMatch[1] = listViewSyuppinList.Items[i].SubItems[1].Text;
                            dataarrayMatch[2] = listViewSyuppinList.Items[i].SubItems[2].Text;
                            dataarrayMatch[3] = listViewSyuppinList.Items[i].SubItems[3].Text;
                            dataarrayMatch[4] = listViewSyuppinList.Items[i].SubItems[4].Text;
                            dataarrayMatch[5] = listViewSyuppinList.Items[i].SubItems[5].Text;
                            dataarrayMatch[6] = listViewSyuppinList.Items[i].SubItems[6].Text;
                            dataarrayMatch[7] = listViewSyuppinList.Items[i].SubItems[7].Text;
                            dataarrayMatch[8] = listViewSyuppinList.Items[i].SubItems[8].Text;
                            dataarrayMatch[9] = listViewSyuppinList.Items[i].SubItems[9].Text;
                            dataarrayMatch[10] = listViewSyuppinList.Items[i].SubItems[10].Text;
                            dataarrayMatch[11] = listViewSyuppinList.Items[i].SubItems[11].Text;
                        
                    // The matched row is shown in the detail labels, and buttonWrite is enabled
                    // again if an earlier click with nothing checked had disabled it.
                    labelSyohinmei.Text = dataarrayMatch[0];
                    labelSKU.Text = dataarrayMatch[2];
                    labelKakaku.Text = dataarrayMatch[3];
                    labelSuryo.Text = dataarrayMatch[4];
                    labelComment.Text = dataarrayMatch[7];
                    labelCondition.Text = dataarrayMatch[8];
                    buttonWrite.Enabled = true;
                    
                        }
                    }

                    //WEBサービスの取得
                    if (Amazon2.Properties.Settings.Default.Kakaku == "")
                    {
                        // An empty saved threshold becomes 0, and this value is saved with the
                        // settings when the form closes.
                        Amazon2.Properties.Settings.Default.Kakaku = "0";
                    }
                    // Thresholds are parsed here, so text that is not a number throws and ends the
                    // scan in the error box.
                    int kijyunkakaku = int.Parse(Amazon2.Properties.Settings.Default.Kakaku);
                    if (Amazon2.Properties.Settings.Default.Rank == "")
                    {
                        Amazon2.Properties.Settings.Default.Rank = "0";
                    }
                    int kijyunrank = int.Parse(Amazon2.Properties.Settings.Default.Rank);
                    // The OfferFull group asks for the offers and the offer summary used below.
                    string[] responseGroup = { "OfferFull" };
                    string[] isbn = new string[1];

                    isbn[0] = tIsbn10;

                    if (isbn[0].Length == 9)
                    {
                        isbn[0] = "0" + isbn[0];
                    }
                    else if (isbn[0].Length == 8)
                    {
                        isbn[0] = "00" + isbn[0];
                    }

                    // ISBN-10 values are sent as ASIN item IDs.
                    Amazon2.com.amazonaws.ecs.ItemLookupResponse response = ItemLookup(isbn, responseGroup);
                    if (response != null)
                    {
                        // TotalUsed decides how many offer slots are filled: with 1 only offer 1
                        // is shown, with 3 or more all three are.
                        int totalUsed = int.Parse(response.Items[0].Item[0].OfferSummary.TotalUsed);

                        // Offer 1 is read without a count check, so a product with no offers
                        // throws here and the scan ends in the error box.
                        labelKakaku1Hyoji.Text = response.Items[0].Item[0].Offers.Offer[0].OfferListing[0].Price.Amount;
                        kakaku1 = labelKakaku1Hyoji.Text;
                        labelJyotai1.Text = response.Items[0].Item[0].Offers.Offer[0].OfferAttributes.SubCondition;
                        // Offers 2 and 3 are cleared first, so a product with fewer offers shows
                        // none of the previous product's.
                        labelKakaku2Hyoji.Text = "";
                        labelJyotai2.Text = "";
                        labelKakaku3Hyoji.Text = "";
                        labelJyotai3.Text = "";

                        if (totalUsed >= 2)
                        {
                            labelKakaku2Hyoji.Text = response.Items[0].Item[0].Offers.Offer[1].OfferListing[0].Price.Amount;
                            kakaku2 = labelKakaku2Hyoji.Text;
                            labelJyotai2.Text = response.Items[0].Item[0].Offers.Offer[1].OfferAttributes.SubCondition;

                        }
                        if (totalUsed >= 3)
                        {
                            labelKakaku3Hyoji.Text = response.Items[0].Item[0].Offers.Offer[2].OfferListing[0].Price.Amount;
                            kakaku3 = labelKakaku3Hyoji.Text;
                            labelJyotai3.Text = response.Items[0].Item[0].Offers.Offer[2].OfferAttributes.SubCondition;

                        }

                    }
                    responseGroup[0] = "ItemAttributes";
                    // The second lookup requests the SalesRank group.
                    responseGroup[0] = "SalesRank";

                    response = ItemLookup(isbn, responseGroup);
                    if (response != null)
                    {
                        //ランク
                        labelRankHyoji.Text = response.Items[0].Item[0].SalesRank;
                        rankweb = labelRankHyoji.Text;
                    }
                    if (rankweb == null)
                    {
                        // A missing rank becomes 9999999 and an empty one 9999998, so such
                        // products pass only if the rank threshold is at least that large.
                        rankweb = "9999999";
                    }

                    if (rankweb.Equals(""))
                    {
                        rankweb = "9999998";
                    }

                    // Passes when the first offer price is at least the price threshold and the
                    // rank is at most the rank threshold; with thresholds 500 and 100000, a price
                    // of 480 and rank 5000 gives ×.
                    if (int.Parse(kakaku1)>=kijyunkakaku && int.Parse(rankweb)<= kijyunrank)
                    {
                        labelHanteiKekka.Text = "○";
                    }
                    else
                    {
                        labelHanteiKekka.Text = "×";
                    }

                    //クリア処理
                    textBoxISBN.Text = ""; 

                    
                    // Only failing products that matched a listing row are queued; with no match
                    // the product ID slot is still null.
                    if (labelHanteiKekka.Text.Equals("×") && dataarrayMatch[10] != null)
                    {
                        //取得ファイル出力処理
                        // 出力用の ファイル を開く
                        //ファイルへ書き込む
                        listViewDelete.Items.Add(new ListViewItem(dataarrayMatch));
                        
                        //ファイルが存在しない時は作成、存在する時は追加
                        StreamWriter sw = new StreamWriter(textBoxDelete.Text, true, Encoding.GetEncoding("Shift_JIS"));
                        // The writer above has already created a missing file, so a new or empty
                        // file has length 0 and gets the header line first.
                        FileInfo fi = new FileInfo(textBoxDelete.Text);
                        long fileLength = fi.Length;
                        if (fileLength == 0)
                        {
                            sw.WriteLine("product-id\tproduct-id-type\ttitle\tsku\titem-condition\tprice\titem-note\tquantity\tadd-delete\twill-ship-internationally");
                        }
                        // Fields are reordered into the header order: product ID (10), ID type
                        // (6), title (0), SKU (2), condition (8), price (3), note (7), quantity
                        // (4), the literal d, then the international shipping flag (9).
                        sw.WriteLine(dataarrayMatch[10] + "\t" + dataarrayMatch[6] + "\t" + dataarrayMatch[0] + "\t" + dataarrayMatch[2] + "\t" + dataarrayMatch[8] + "\t" + dataarrayMatch[3] + "\t" + dataarrayMatch[7] + "\t" + dataarrayMatch[4] + "\td\t" + dataarrayMatch[9]);
                        sw.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Shows the full exception text, including the web service messages built by
                    // ErrorCheck.
                    MessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void listViewSyuppinList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles editing of the thresholds: the first click enables both boxes, and the next
        /// click locks them, copies their text to the fields and saves it to the settings.
        /// </summary>
        private void buttonKankyo_Click(object sender, EventArgs e)
        {
            if (textBoxKijyunkakaku.Enabled == false)
            {
                textBoxKijyunkakaku.Enabled = true;
                textBoxKijyunrank.Enabled = true;
            }
            else
            {
                textBoxKijyunkakaku.Enabled = false;
                textBoxKijyunrank.Enabled = false;
                kakaku = textBoxKijyunkakaku.Text;
                rank = textBoxKijyunrank.Text;
                Properties.Settings.Default.Kakaku = kakaku;
                Properties.Settings.Default.Rank = rank;
                Properties.Settings.Default.Save();
            }
        }

        //wSからアイテム取得
        // ItemLookup
        private Amazon2.com.amazonaws.ecs.ItemLookupResponse ItemLookup(string[] asinCodes, string[] responseGroups)
        {
            // Stays null only if the call below throws, and in that case the exception leaves this
            // method instead.
            com.amazonaws.ecs.ItemLookupResponse response = null;

            //通信には複数あるため、using は適切な時間で破棄させるのに利用する
            using (Amazon2.com.amazonaws.ecs.AWSECommerceService service = new Amazon2.com.amazonaws.ecs.AWSECommerceService())
            {
                //リクエストオブジェクト生成
                Amazon2.com.amazonaws.ecs.ItemLookup request = new Amazon2.com.amazonaws.ecs.ItemLookup();
                // Every request carries this access key ID.
                request.AWSAccessKeyId = "YOUR_AWS_ACCESS_KEY_ID";
                Amazon2.com.amazonaws.ecs.ItemLookupRequest itemLookupRequest = new Amazon2.com.amazonaws.ecs.ItemLookupRequest();

                //パラメタの設定
                itemLookupRequest.IdType = com.amazonaws.ecs.ItemLookupRequestIdType.ASIN;
                // The caller's ID and group arrays are passed as they are, so both lookups send a
                // single item.
                itemLookupRequest.ResponseGroup = responseGroups;
                itemLookupRequest.ItemId = asinCodes;
                // All merchants and all conditions are included, so the offers can come from any
                // seller and any condition.
                itemLookupRequest.MerchantId = "All";


                itemLookupRequest.Condition = com.amazonaws.ecs.Condition.All;
                itemLookupRequest.ConditionSpecified = true;



                // The service takes an array of requests; only one is sent.
                request.Request = new com.amazonaws.ecs.ItemLookupRequest[] { itemLookupRequest };

                //通信
                response = service.ItemLookup(request);
                // Errors reported for the first item set are turned into an exception before the
                // response is returned.
                ErrorCheck(response.Items[0].Request.Errors);

            }

            return response;
        }


        //Webサービスのエラーから処理
        private void ErrorCheck(Amazon2.com.amazonaws.ecs.ErrorsError[] errors)
        {
            // With no errors nothing happens; otherwise every message is joined, each followed by
            // CRLF, and thrown, and the caller's catch shows it.
            if (errors != null)
            {
                string msg = null;

                foreach (com.amazonaws.ecs.ErrorsError error in errors)
                {
                    // Appending to the null start works because string concatenation treats null
                    // as empty.
                    msg += error.Message + "\r\n";
                }


                throw new System.ApplicationException(msg);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on close, including any thresholds set to 0 during a scan.
            Properties.Settings.Default.Save();
        }

        private void buttonSyupinlist_Click(object sender, EventArgs e)
        {
            
            openFileDialog1.Filter = "テキスト(*.txt,*.dat,*.html)|*.txt;*.dat;*.html|All files(*.*)|*.*";

            // The chosen path is saved before reading, and the rows are added after any already in
            // the list; the list is not cleared first.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxSyuppin.Text = openFileDialog1.FileName;
                Properties.Settings.Default.FileName = openFileDialog1.FileName;
                Properties.Settings.Default.Save();

                string file = Properties.Settings.Default.FileName;
                StreamReader sr = new StreamReader(file, Encoding.GetEncoding("Shift_JIS"));


                // 最初の行は、ヘッダー行あるいはコンパネ行
                string str1 = sr.ReadLine();

                while ((str1 = sr.ReadLine()) != null)
                {
                    //区切り文字\tで分割したものを戻り値とする
                    string[] result = str1.Split('\t');
                    // Same rules as at form load: a line without the product ID column is skipped,
                    // and 9- or 8-character product IDs get leading zeros so they compare equal to
                    // the 10-character ISBN-10.
                    if (result.Length < 11)
                    {
                        continue;
                    }
                    if (result[10].Length == 9)
                    {
                        result[10] = "0" + result[10];
                    }
                    else if (result[10].Length == 8)
                    {
                        result[10] = "00" + result[10];
                    }

                    listViewSyuppinList.Items.Add(new ListViewItem(result));

                }

                //ファイルを閉じる
                sr.Close();
            }
        }

        private void textBoxKijyunkakaku_TextChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // With nothing checked the button is disabled and the file is left untouched.
            if (listViewDelete.CheckedItems.Count == 0)
            {
                buttonWrite.Enabled = false;
                return;
            }
            // Rows queued in an earlier session are only in the file: every line of it is kept but
            // the header and the rows whose product ID is in this list.
            List<string> earlier = new List<string>();
            if (File.Exists(textBoxDelete.Text))
            {
                // The old file is read as Shift_JIS lines.
                earlier.AddRange(File.ReadAllLines(textBoxDelete.Text, Encoding.GetEncoding("Shift_JIS")));
            }
            // The header is removed here because a new one is written first below.
            earlier.RemoveAll(line => line.StartsWith("product-id\t"));
            foreach (ListViewItem item in listViewDelete.Items)
            {
                // Lines for every listed product, checked or not, are removed here; the unchecked
                // ones are written again from the list, so each product appears once.
                earlier.RemoveAll(line => line.StartsWith(item.SubItems[10].Text + "\t"));
            }
            // Checked items are removed from the last index down, which keeps the lower indexes
            // valid as the collection shrinks.
            for (int j = listViewDelete.CheckedItems.Count - 1; j >= 0; j--)
            {
                listViewDelete.CheckedItems[j].Remove();
            }

            // The deletion file is overwritten (append false) with a header, the rows an earlier
            // session queued, then every remaining row, so unchecked rows survive and checked ones
            // are dropped from the file.
            StreamWriter sw = new StreamWriter(textBoxDelete.Text, false, Encoding.GetEncoding("Shift_JIS"));
            // Example: a file with rows A, B and C, where A and B are listed and B is checked, is
            // rewritten as header, C, A.
            sw.WriteLine("product-id\tproduct-id-type\ttitle\tsku\titem-condition\tprice\titem-note\tquantity\tadd-delete\twill-ship-internationally");
            for (int i = 0; i < earlier.Count; i++)
            {
                sw.WriteLine(earlier[i]);
            }
            for (int i = 0; i < listViewDelete.Items.Count; i++)
            {
            // Same field order as the append in Form1_KeyDown.
            sw.WriteLine(listViewDelete.Items[i].SubItems[10].Text + "\t" 
                + listViewDelete.Items[i].SubItems[6].Text + "\t" 
                + listViewDelete.Items[i].Text + "\t" 
                + listViewDelete.Items[i].SubItems[2].Text + "\t" 
                + listViewDelete.Items[i].SubItems[8].Text + "\t" 
                + listViewDelete.Items[i].SubItems[3].Text + "\t" 
                + listViewDelete.Items[i].SubItems[7].Text + "\t" 
                + listViewDelete.Items[i].SubItems[4].Text + "\td\t" 
                + listViewDelete.Items[i].SubItems[9].Text);
            }
            sw.Close();
            return;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            openFileDialog2.Filter = "テキスト(*.txt,*.dat,*.html)|*.txt;*.dat;*.html|All files(*.*)|*.*";

            // Only the deletion file path is chosen and saved here; the file is not read.
            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                textBoxDelete.Text = openFileDialog2.FileName;
                Properties.Settings.Default.OutFileName = openFileDialog2.FileName;
                Properties.Settings.Default.Save();
            }
        }
    }
}
