/*
 * Reconfigures the parameter input panel whenever a node is chosen in the part tree. It clears the
 * form's drawing-mode flags (lineFlag, picSelectFlag, partsFlag), unchecks rectangle selection,
 * shows the node text and restores default numeric minimums. Then, keyed on the exact node text,
 * it switches to one of four tab pages, calls that page's reset method and turns on only the
 * labels and inputs that part uses, with their captions, ranges and combo box lists. Many parts
 * share the same controls under different captions and ranges, so anything a case changes and the
 * common steps don't restore carries into later selections. A node text that matches no case gets
 * only the common steps.
 */
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        // 各パーツノード選択時に呼ばれる
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // 変数初期化
            // 直線(位置指定)初期化
            lineFlag = false;
            // 画像選択初期化
            picSelectFlag = false;
            // パーツフラグ
            partsFlag = false;
            // メニュー矩形選択
            矩形選択ToolStripMenuItem.Checked = false;

            // ラベル表示切替
            if (詳細編集ToolStripMenuItem.Checked == false)
            {
                // This swap runs only while 詳細編集ToolStripMenuItem is unchecked. When it is
                // checked, editLabel and partsNameLabel keep the visibility they already had, so
                // partsNameLabel can stay hidden even though its text is updated below.
                editLabel.Visible = false;
                partsNameLabel.Visible = true;
            }


            string partsName = treeView1.SelectedNode.Text;//現在選択中のノード名を取得


            //都度初期化
            partsNameLabel.Text = partsName;
            // Minimums go back to defaults on every selection because several cases raise them,
            // for example 50 for pitchNumericUpDown under "スプロケットホイール" or 3 for
            // nagasa3NumericUpDown under "多角柱". Without this, the raised floor would carry over to
            // the next part. Lowering a Minimum never moves the current Value, because
            // NumericUpDown adjusts Value only when it falls outside the range.
            nagasa3NumericUpDown.Minimum = 0;
            heikinNumericUpDown.Minimum = 1;
            gaikeiNumericUpDown.Minimum = 0;
            naikeiNumericUpDown.Minimum = 0;
            hakazuNumericUpDown.Minimum = 1;
            pitchNumericUpDown.Minimum = 1;
            atusa4NumericUpDown.Minimum = 1;
            makisuNumericUpDown.Minimum = 1;
            anakeiNumericUpDown.Minimum = 1;
            // Restores the upper bound that "多角柱" and "多角錐" cut to 12. If it stayed at 12, a later
            // part that uses nagasa3NumericUpDown for a length, such as "カラー・円柱", could not go
            // above 12. Only this one Maximum is restored here. The range of nagasa1NumericUpDown
            // and the minimum of zentyouNumericUpDown are assigned only inside the cases that set
            // them.
            nagasa3NumericUpDown.Maximum = 1000;
            // Clears the shown text of the shared combo box so a size picked for the previous part
            // does not remain. Cases that later set SelectedIndex to 0 show their first entry. The
            // other cases leave the box blank until the user picks one.
            yobi1ComboBox.Text = "";

            // Most cases follow the same order: select the tab page, call that page's reset
            // method, then turn on the needed controls and set their captions, ranges and lists.
            // The case-specific settings come after the reset call, so they are the ones in effect
            // when the handler returns. "立体記入寸法", "直線(位置指定)", "文字", "枠線" and "寸法矢印" select no tab
            // and call no tab reset, so the current page and its controls stay as the previous
            // selection left them.
            switch (partsName)
            {
                // All five bolt names share this branch. They get the same 19-entry size list, the
                // same nagasa1NumericUpDown range and both length inputs, so editing the list or
                // range here changes it for all of them.
                case "ボルト(表)":
                case "ボルト(裏)":
                case "十字穴付ボルト(表)":
                case "六角穴付ボルト(表)":
                case "六角穴付ボルト(裏)":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    // 呼び径、長さ系ラベル表示判断
                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;
                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;
                    // After these two assignments the range is 2 to 200, whatever the previous
                    // part left. NumericUpDown pulls a current Value outside the new range to the
                    // nearest bound. For example, a value of 1000 left by "スタッドボルト" becomes 200.
                    nagasa1NumericUpDown.Minimum = 2;
                    nagasa1NumericUpDown.Maximum = 200;

                    // nejiNagasaNumericUpDown is shown here but gets no range from this handler.
                    // It keeps whatever bounds it had before this point.
                    nejiNagasaLabel.Visible = true;
                    nejiNagasaNumericUpDown.Visible = true;

                    // The list is cleared before AddRange so it holds only this part's sizes;
                    // without the clear, the previous part's entries would remain and repeat. This
                    // branch sets no SelectedIndex, so the combo box starts empty.
                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] {"1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64"});

                    nagasa1Label.Text = "長さ(㎜)";
                    nejiNagasaLabel.Text = "ネジの長さ(㎜)";

                    break;
                // Only the size combo box is shown for eye bolts. Its list starts at "8" and that
                // first entry is preselected, so a size is present without user input.
                case "アイボルト(表)":
                case "アイボルト(裏)":

                    tabControl1.SelectTab(tabPage1);// タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
                    // Index 0 is the first string just added, "8" here. This line must follow
                    // AddRange, because setting SelectedIndex 0 on an empty list throws
                    // ArgumentOutOfRangeException.
                    yobi1ComboBox.SelectedIndex = 0;

                    break;
                // The cap nut list runs from "4" to "36". No SelectedIndex is set, so the box
                // stays blank until the user chooses a size.
                case "袋ナット(表)":
                case "袋ナット(裏)":

                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36" });

                    break;
                // Both wing nut names get a 12-entry list from "2" to "24". "ちょうボルト" and the
                // toothed washer branch use the same values.
                case "ちょうナット(表)":
                case "ちょうナット(裏)":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] {"2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24" });

                    break;
                // The list runs from "4" to "64" and its first entry, "4", is preselected after
                // the list is rebuilt.
                case "溝付ナット(表)":
                case "溝付ナット(裏)":

                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
                    yobi1ComboBox.SelectedIndex = 0;

                    break;
                // This branch uses the same 19 sizes as the bolt branch and also shows sRadio,
                // mRadio and lRadio. This handler never sets those three radio buttons back to
                // hidden.
                case "平座金":

                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] {"1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64"});

                    sRadio.Visible = true;
                    mRadio.Visible = true;
                    lRadio.Visible = true;

                    break;
                // Six part names share this branch. They get the full 19-size list and no other
                // inputs.
                case "ナット(表)":
                case "ナット(裏)":
                case "ロックナット３種":
                case "ロックナット２種":
                case "ばね座金":
                case "爪付座金":

                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64"});

                    break;
                // Both toothed washer names share a 12-entry list from "2" to "24", with no
                // preselected entry.
                case "歯付座金(内歯形)":
                case "歯付座金(外歯形)":

                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24" });

                    break;
                // The list runs from "0.8" to "24" and "0.8" is preselected. The fractional
                // entries are plain strings, so any code that reads the text must parse decimals.
                case "E形止め輪":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "0.8", "1.2", "1.5", "2", "2.5", "3", "4", "5", "6", "7", "8", "9", "10", "12", "15", "19", "24" });
                    yobi1ComboBox.SelectedIndex = 0;
                    break;
                // The 29 entries run from "10" to "120", and "10" is preselected.
                case "軸用止め輪":

                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] {"10", "12", "14", "15", "16", "17", "18", "20", "22", "25", "28", "30", "32", "35", "40", "45", "50", "55", "60", "65", "70", "75", "80", "85", "90", "95", "100", "110", "120" });
                    yobi1ComboBox.SelectedIndex = 0;
                    break;
                // The 33 entries run from "10" to "125", and "10" is preselected.
                case "穴用止め輪":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] {"10", "11", "12", "14", "16", "18", "19", "20", "22", "25", "28", "30", "32", "35", "40", "42", "45", "47", "50", "55", "60", "62", "68", "72", "75", "80", "85", "90", "95", "100", "110", "120", "125" });
                    yobi1ComboBox.SelectedIndex = 0;
                    break;
                // Wing bolts get the length input with a range of 5 to 100, but not nejiNagasa
                // inputs, unlike the bolt branch. For example, a Value of 2 left by a bolt rises
                // to 5.
                case "ちょうボルト(表)":
                case "ちょうボルト(裏)":

                    tabControl1.SelectTab(tabPage1);// タブページ移動
                    Tab1Reset(); // タブページリセット

                    // 呼び径、長さ系ラベル表示判断
                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;
                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;
                    nagasa1NumericUpDown.Minimum = 5;
                    nagasa1NumericUpDown.Maximum = 100;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24" });
                    yobi1ComboBox.SelectedIndex = 0;

                    nagasa1Label.Text = "長さ(㎜)";

                    break;
                // Sixteen small-screw names, each front and back variant, share one branch. They
                // get a 9-entry size list from "1.6" to "10" and one length input.
                case "＋さら小ネジ(表)":
                case "＋さら小ネジ(裏)":
                case "－さら小ネジ(表)":
                case "－さら小ネジ(裏)":
                case "＋丸さら小ネジ(表)":
                case "＋丸さら小ネジ(裏)":
                case "－丸さら小ネジ(表)":
                case "－丸さら小ネジ(裏)":
                case "＋なべ小ネジ(表)":
                case "＋なべ小ネジ(裏)":
                case "－なべ小ネジ(表)":
                case "－なべ小ネジ(裏)":
                case "－平小ネジ(表)":
                case "－平小ネジ(裏)":
                case "－丸平小ネジ(表)":
                case "－丸平小ネジ(裏)":

                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    // 呼び径、長さ系ラベル表示判断
                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;
                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;
                    // With this range of 3 to 60, a Value of 200 left by the bolt branch drops to
                    // 60, and a Value of 2 rises to 3.
                    nagasa1NumericUpDown.Minimum = 3;
                    nagasa1NumericUpDown.Maximum = 60;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] {"1.6", "2", "2.5", "3", "4", "5", "6", "8", "10" });

                    nagasa1Label.Text = "長さ(㎜)";

                    break;
                // All four set-screw names share the range 2 to 60 and a 13-entry list from "1.6"
                // to "24".
                case "六角穴付止めネジ(表)":
                case "六角穴付止めネジ(裏)":
                case "－止めネジ(表)":
                case "－止めネジ(裏)":

                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    // 呼び径、長さ系ラベル表示判断
                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;
                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;
                    nagasa1NumericUpDown.Minimum = 2;
                    nagasa1NumericUpDown.Maximum = 60;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24" });

                    nagasa1Label.Text = "長さ(㎜)";

                    break;
                // Studs allow lengths from 2 to 1000, the widest nagasa1NumericUpDown range in
                // this handler. The size list stops at "20".
                case "スタッドボルト":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    // 呼び径、長さ系ラベル表示判断
                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;
                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;
                    nagasa1NumericUpDown.Minimum = 2;
                    nagasa1NumericUpDown.Maximum = 1000;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20" });

                    nagasa1Label.Text = "長さ(㎜)";

                    break;
                // Split pins get the range 4 to 200 and 16 sizes from "0.6" to "20". nagasa1Label
                // is shown without a caption being assigned here, so its text is whatever was
                // assigned before this point.
                case "割りピン":

                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    // 呼び径、長さ系ラベル表示判断
                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;
                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;
                    nagasa1NumericUpDown.Minimum = 4;
                    nagasa1NumericUpDown.Maximum = 200;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] { "0.6", "0.8", "1", "1.2", "1.6", "2", "2.5", "3.2", "4", "5", "6.3", "8", "10", "13", "16", "20"});

                    break;
                // This is the only part on tabPage2 that uses naikei2 and hutosa2.
                // naikei2NumericUpDown gets a minimum of 1 here. hutosa2NumericUpDown gets no
                // range from this handler.
                case "Oリング":
                    // タブページ移動
                    tabControl1.SelectTab(tabPage2);
                    // タブページリセット
                    Tab2Reset();

                    naikei2Label.Visible = true;
                    naikei2NumericUpDown.Visible = true;
                    naikei2NumericUpDown.Minimum = 1;
                    hutosa2Label.Visible = true;
                    hutosa2NumericUpDown.Visible = true;
                    break;
                // The compression spring shows heikin, sosen, yuukou and nagasa2 inputs.
                // heikinNumericUpDown keeps the minimum of 1 restored by the common steps.
                case "圧縮コイルばね":
                    // タブページ移動
                    tabControl1.SelectTab(tabPage2);
                    // タブページリセット
                    Tab2Reset();

                    heikinLabel.Visible = true;
                    heikinNumericUpDown.Visible = true;
                    sosenLabel.Visible = true;
                    sosenNumericUpDown.Visible = true;
                    yuukou1Label.Visible = true;
                    yuukou1Label.Text = "有効巻数";
                    yuukou2Label.Visible = true;
                    yuukouNumericUpDown.Visible = true;
                    nagasa2Label.Visible = true;
                    nagasa2NumericUpDown.Visible = true;
                    break;
                // The tension spring uses the same inputs as the compression spring, but swaps
                // nagasa2 for zentyou. It raises heikinNumericUpDown's minimum to 5, so a Value of
                // 1 becomes 5. The common steps restore heikin's minimum on the next selection;
                // zentyouNumericUpDown's minimum of 10 is not among the values they restore.
                case "引張りコイルばね":
                    // タブページ移動
                    tabControl1.SelectTab(tabPage2);
                    // タブページリセット
                    Tab2Reset();

                    heikinLabel.Visible = true;
                    heikinNumericUpDown.Visible = true;
                    heikinNumericUpDown.Minimum = 5;
                    sosenLabel.Visible = true;
                    sosenNumericUpDown.Visible = true;
                    yuukou1Label.Visible = true;
                    // yuukou1Label is shared by both spring branches with different captions, so
                    // each branch must assign its own text.
                    yuukou1Label.Text = "巻数";
                    yuukou2Label.Visible = true;
                    yuukouNumericUpDown.Visible = true;
                    zentyouLabel.Visible = true;
                    zentyouNumericUpDown.Visible = true;
                    zentyouNumericUpDown.Minimum = 10;
                    break;

                // Both polygon parts reuse three generic inputs under new captions.
                // nagasa3NumericUpDown holds the side count with a range of 3 to 12. For example,
                // a Value of 0 from the common minimum becomes 3, and 50 becomes 12. Code reading
                // these controls must know which part is selected to interpret them.
                case "多角柱":
                case "多角錐":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    // 呼び径、長さ系ラベル表示判断
                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 0;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;
                    nagasa3NumericUpDown.Minimum = 3;
                    nagasa3NumericUpDown.Maximum = 12;

                    // ラベル名を変更
                    gaikeiLabel.Text = "角半径(㎜)";
                    naikeiLabel.Text = "高さ(㎜)";
                    nagasa3Label.Text = "辺の数(㎜)";

                    break;

                // The same three inputs serve as outer diameter, inner diameter and length. naikei
                // allows 0, and nagasa3 keeps the 0 to 1000 range restored by the common steps.
                case "カラー・円柱":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 0;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;

                    gaikeiLabel.Text = "外径(㎜)";
                    nagasa3Label.Text = "長さ(㎜)";
                    naikeiLabel.Text = "内径(㎜)";

                    break;
                // The stepped shaft adds the hutosa inputs. naikeiNumericUpDown's minimum is
                // raised to 1. This is the only branch that assigns hutosa3Label's caption.
                case "段付シャフト":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 1;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;

                    hutosaLabel.Visible = true;
                    hutosa3Label.Visible = true;
                    hutosaNumericUpDown.Visible = true;

                    gaikeiLabel.Text = "小径(㎜)";
                    naikeiLabel.Text = "大径(㎜)";
                    nagasa3Label.Text = "全長(㎜)";
                    hutosaLabel.Text = "大径部長さ";
                    hutosa3Label.Text = "(㎜)";

                    break;
                // The sphere and both hemispheres need only one radius input, so every other
                // tabPage3 input stays as Tab3Reset leaves it.
                case "球・真円":
                case "半球(表)":
                case "半球(裏)":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    gaikeiLabel.Text = "半径(㎜)";

                    break;
                // The square hole raises naikeiNumericUpDown's minimum to 1, so a Value of 0
                // becomes 1. Width and depth keep the common minimum of 0.
                case "角穴":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 1;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;

                    gaikeiLabel.Text = "幅(㎜)";
                    naikeiLabel.Text = "長さ(㎜)";
                    nagasa3Label.Text = "深さ(㎜)";

                    break;
                // The rounded cuboid shows hutosa3Label without assigning its caption here. Its
                // text is whatever was last assigned, for example the "(㎜)" set by "段付シャフト".
                case "角丸直方体":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 0;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;

                    hutosaLabel.Visible = true;
                    hutosa3Label.Visible = true;
                    hutosaNumericUpDown.Visible = true;

                    gaikeiLabel.Text = "半径(㎜)";
                    naikeiLabel.Text = "幅(㎜)";
                    nagasa3Label.Text = "長さ(㎜)";
                    hutosaLabel.Text = "高さ";

                    break;
                // arcStartLabel, arcStartNumeric, arcEndLabel and arcEndNumeric are the same
                // controls that "曲線" uses for angles. This branch gives them top-face captions
                // instead, so each branch has to set the captions itself.
                case "台形・四角錐":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 0;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;

                    arcStartLabel.Visible = true;
                    arcStartNumeric.Visible = true;

                    arcEndLabel.Visible = true;
                    arcEndNumeric.Visible = true;

                    gaikeiLabel.Text = "底面幅(㎜)";
                    naikeiLabel.Text = "底面長さ(㎜)";
                    nagasa3Label.Text = "高さ(㎜)";
                    arcStartLabel.Text = "天面幅(㎜)";
                    arcEndLabel.Text = "天面長さ(㎜)";

                    break;
                // The cone frustum uses the three generic inputs as bottom radius, top radius and
                // height. The top radius may be 0.
                case "円錐(輪切)":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 0;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;

                    gaikeiLabel.Text = "底面半径(㎜)";
                    naikeiLabel.Text = "天面半径(㎜)";
                    nagasa3Label.Text = "高さ(㎜)";

                    break;
                // All three names share the box-style captions and ranges.
                case "直方体":
                case "スロープ(左)":
                case "スロープ(右)":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 0;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;

                    gaikeiLabel.Text = "幅(㎜)";
                    naikeiLabel.Text = "長さ(㎜)";
                    nagasa3Label.Text = "高さ(㎜)";

                    break;
                // The slot stays on tabPage1 and reuses nagasa1 and nejiNagasa under new captions.
                // nagasa1NumericUpDown gets no range in this branch, so it keeps the bounds that
                // were in effect before this point. anakei2NumericUpDown is shown with no range
                // set here.
                case "長穴":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;

                    nejiNagasaLabel.Visible = true;
                    nejiNagasaNumericUpDown.Visible = true;

                    anakei2Label.Visible = true;
                    anakei2NumericUpDown.Visible = true;


                    nagasa1Label.Text = "穴ピッチ(㎜)";
                    nejiNagasaLabel.Text = "深さ(㎜)";

                    break;
                // The round hole reuses the same two inputs as the slot, with nagasa1 captioned as
                // hole diameter. No range is set here either.
                case "丸穴":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;

                    nejiNagasaLabel.Visible = true;
                    nejiNagasaNumericUpDown.Visible = true;

                    nagasa1Label.Text = "穴径(㎜)";
                    nejiNagasaLabel.Text = "深さ(㎜)";

                    break;
                // Only the size combo box is shown, with the full 19-entry list and no
                // preselection.
                case "タップ":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    yobi1Label.Visible = true;
                    yobi1ComboBox.Visible = true;

                    yobi1ComboBox.Items.Clear();
                    yobi1ComboBox.Items.AddRange(new string[] {"1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
                    break;
                // PlotReset runs after Tab1Reset, and the plot controls are shown after both
                // calls, so the plot panel ends up visible on tabPage1 together with the length
                // input.
                case "プロット":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;
                    nagasa1Label.Text = "長さ(㎜)";
                    PlotReset();
                    plotLabel.Visible = true;
                    plotPanel.Visible = true;
                    break;
                // The helical gear shows module, tooth count, thickness, twist and bore inputs.
                // The 18-entry module list is rebuilt and "1" is preselected.
                case "斜歯(平)歯車":
                    tabControl1.SelectTab(tabPage4); // タブページ移動
                    Tab4Reset(); // タブページリセット

                    mojyuru1Label.Visible = true;
                    mojyuru2Label.Visible = true;
                    mojyuruComboBox.Visible = true;
                    hakazuLabel.Visible = true;
                    hakazuNumericUpDown.Visible = true;
                    atusa4Label.Visible = true;
                    atusa4NumericUpDown.Visible = true;
                    nejire1Label.Visible = true;
                    nejire2Label.Visible = true;
                    nejireNumericUpDown.Visible = true;
                    anakeiLabel.Visible = true;
                    anakeiNumericUpDown.Visible = true;

                    mojyuruComboBox.Items.Clear();
                    mojyuruComboBox.Items.AddRange(new string[] { "1", "1.25", "1.5", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "25", "32", "40", "50" });
                    mojyuruComboBox.SelectedIndex = 0;
                    break;
                // The bevel gear shows the module, tooth count, cone, tooth length, twist, bore,
                // tooth height and thickness inputs. Its module list and preselection are the same
                // as the helical gear's.
                case "かさ歯車":
                    tabControl1.SelectTab(tabPage4); // タブページ移動
                    Tab4Reset(); // タブページリセット

                    mojyuru1Label.Visible = true;
                    mojyuru2Label.Visible = true;
                    mojyuruComboBox.Visible = true;
                    hakazuLabel.Visible = true;
                    hakazuNumericUpDown.Visible = true;
                    ensuiLabel.Visible = true;
                    ensuiNumericUpDown.Visible = true;
                    hanonagasa1Label.Visible = true;
                    hanonagasa2Label.Visible = true;
                    hanonagasaNumericUpDown.Visible = true;
                    nejire1Label.Visible = true;
                    nejire2Label.Visible = true;
                    nejireNumericUpDown.Visible = true;
                    anakeiLabel.Visible = true;
                    anakeiNumericUpDown.Visible = true;
                    hanotakasa1Label.Visible = true;
                    hanotakasa2Label.Visible = true;
                    hanotakasaNumericUpDown.Visible = true;
                    atusa4Label.Visible = true;
                    atusa4NumericUpDown.Visible = true;

                    mojyuruComboBox.Items.Clear();
                    mojyuruComboBox.Items.AddRange(new string[] { "1", "1.25", "1.5", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "25", "32", "40", "50" });
                    mojyuruComboBox.SelectedIndex = 0;
                    break;
                // The worm wheel adds pitch, makisu and tyoukaku inputs. makisuLabel is shown
                // without its caption being assigned here, so after "スプロケットホイール" it still reads
                // that branch's caption unless something earlier in this call changes it.
                case "ウォームホイール":
                    tabControl1.SelectTab(tabPage4); // タブページ移動
                    Tab4Reset(); // タブページリセット

                    mojyuru1Label.Visible = true;
                    mojyuru2Label.Visible = true;
                    mojyuruComboBox.Visible = true;
                    hakazuLabel.Visible = true;
                    hakazuNumericUpDown.Visible = true;
                    atusa4Label.Visible = true;
                    atusa4NumericUpDown.Visible = true;
                    pitchLabel.Visible = true;
                    pitchNumericUpDown.Visible = true;
                    makisuLabel.Visible = true;
                    makisuNumericUpDown.Visible = true;
                    anakeiLabel.Visible = true;
                    anakeiNumericUpDown.Visible = true;
                    tyoukakuLabel.Visible = true;
                    tyoukakuNumericUpDown.Visible = true;

                    mojyuruComboBox.Items.Clear();
                    mojyuruComboBox.Items.AddRange(new string[] { "1", "1.25", "1.5", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "25", "32", "40", "50" });
                    mojyuruComboBox.SelectedIndex = 0;
                    break;
                // The worm gear uses nagasa4 instead of the tooth count and thickness. Like the
                // worm wheel, it shows makisuLabel without assigning its caption.
                case "ウォームギヤ":
                    tabControl1.SelectTab(tabPage4); // タブページ移動
                    Tab4Reset(); // タブページリセット

                    mojyuru1Label.Visible = true;
                    mojyuru2Label.Visible = true;
                    mojyuruComboBox.Visible = true;
                    nagasa4Label.Visible = true;
                    nagasa4NumericUpDown.Visible = true;
                    pitchLabel.Visible = true;
                    pitchNumericUpDown.Visible = true;
                    makisuLabel.Visible = true;
                    makisuNumericUpDown.Visible = true;
                    anakeiLabel.Visible = true;
                    anakeiNumericUpDown.Visible = true;

                    mojyuruComboBox.Items.Clear();
                    mojyuruComboBox.Items.AddRange(new string[] { "1", "1.25", "1.5", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "25", "32", "40", "50" });
                    mojyuruComboBox.SelectedIndex = 0;
                    break;
                // The ratchet wheel uses gaikei2 and has no module combo box. The tooth count
                // keeps the minimum of 1 restored by the common steps.
                case "ラチェットホイール":
                    tabControl1.SelectTab(tabPage4); // タブページ移動
                    Tab4Reset(); // タブページリセット

                    gaikei2Label.Visible = true;
                    gaikei2NumericUpDown.Visible = true;
                    hakazuLabel.Visible = true;
                    hakazuNumericUpDown.Visible = true;
                    atusa4Label.Visible = true;
                    atusa4NumericUpDown.Visible = true;
                    anakeiLabel.Visible = true;
                    anakeiNumericUpDown.Visible = true;
                    break;
                // The sprocket raises three minimums: tooth count 8, pitch 50 and bore 10. For
                // example, a pitch Value of 1 becomes 50. The common steps restore all three to 1
                // on the next selection. It also renames makisuLabel, and that caption stays until
                // some later code assigns another.
                case "スプロケットホイール":
                    tabControl1.SelectTab(tabPage4); // タブページ移動
                    Tab4Reset(); // タブページリセット

                    hakazuLabel.Visible = true;
                    hakazuNumericUpDown.Visible = true;
                    hakazuNumericUpDown.Minimum = 8;
                    pitchLabel.Visible = true;
                    pitchNumericUpDown.Visible = true;
                    pitchNumericUpDown.Minimum = 50;
                    atusa4Label.Visible = true;
                    atusa4NumericUpDown.Visible = true;
                    makisuLabel.Visible = true;
                    makisuLabel.Text = "ローラピッチ(mm)";
                    makisuNumericUpDown.Visible = true;
                    anakeiLabel.Visible = true;
                    anakeiNumericUpDown.Visible = true;
                    anakeiNumericUpDown.Minimum = 10;
                    break;
                // No tab switch or tab reset happens here. The text box and font settings from
                // FontView are shown together with the plot panel after PlotReset, and wRadio and
                // vRadio are hidden.
                case "立体記入寸法":
                    textBox.Visible = true;
                    FontView();
                    PlotReset();
                    plotLabel.Visible = true;
                    plotPanel.Visible = true;

                    wRadio.Visible = false;
                    vRadio.Visible = false;

                    break;
                // This repeats the lineFlag clear done at the start of the handler. Nothing else
                // changes, so the tab page and its inputs stay as the previous part left them.
                case "直線(位置指定)":
                    lineFlag = false;
                    break;
                // This branch sets up the same inputs as "プロット": one length input plus the plot
                // panel, after PlotReset.
                case "直線(値指定)":
                    tabControl1.SelectTab(tabPage1); // タブページ移動
                    Tab1Reset(); // タブページリセット

                    nagasa1Label.Visible = true;
                    nagasa1NumericUpDown.Visible = true;
                    nagasa1Label.Text = "長さ(㎜)";
                    PlotReset();
                    plotLabel.Visible = true;
                    plotPanel.Visible = true;
                    break;
                // The text branch shows the wRadio and vRadio choice and hides the plot panel, the
                // reverse of "立体記入寸法". It calls FontView after the visibility changes.
                case "文字":
                    textBox.Visible = true;
                    wRadio.Visible = true;
                    vRadio.Visible = true;
                    plotLabel.Visible = false;
                    plotPanel.Visible = false;
                    FontView();

                    break;
                // The radius and the two angle inputs reuse the arc controls, captioned here as
                // start and end angle. Their ranges are not set in this handler.
                case "曲線":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    gaikeiLabel.Text = "半径(㎜)";

                    arcStartLabel.Visible = true;
                    arcStartLabel.Text = "開始角度";
                    arcStartNumeric.Visible = true;
                    arcEndLabel.Visible = true;
                    arcEndLabel.Text = "終了角度";
                    arcEndNumeric.Visible = true;

                    break;
                // frameFlag is cleared only in this branch, not among the flags reset at the start
                // of the handler, so other selections leave it as it was.
                case "枠線":
                    frameFlag = false;
                    break;
                // nagasa3NumericUpDown holds the row count here, with the 0 to 1000 range restored
                // by the common steps. The hutosa inputs give the left column length.
                case "表　罫線":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 0;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;

                    hutosaLabel.Visible = true;
                    hutosa3Label.Visible = true;
                    hutosaNumericUpDown.Visible = true;

                    gaikeiLabel.Text = "長さ(㎜)";
                    naikeiLabel.Text = "高さ(㎜)";
                    nagasa3Label.Text = "行数(行)";
                    hutosaLabel.Text = "左桁長さ";

                    break;
                // No tab switch happens here. The plot panel is reset and shown, while the text
                // box and both radio buttons are hidden.
                case "寸法矢印":
                    PlotReset();
                    plotLabel.Visible = true;
                    plotPanel.Visible = true;

                    textBox.Visible = false;
                    wRadio.Visible = false;
                    vRadio.Visible = false;
                    break;
                // All five bearing names share one branch. They get outer diameter, inner diameter
                // and thickness inputs, with the inner diameter minimum raised to 1.
                case "ラジアル玉軸受":
                case "スラスト玉軸受":
                case "ラジアルころ軸受":
                case "円錐ころ軸受(表)":
                case "円錐ころ軸受(裏)":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 1;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;

                    gaikeiLabel.Text = "外径(㎜)";
                    naikeiLabel.Text = "内径(㎜)";
                    nagasa3Label.Text = "厚さ(㎜)";


                    break;
                // The needle bearing raises three minimums: outer diameter 30, inner diameter 8
                // and thickness 10. For example, an outer diameter Value of 0 becomes 30. The
                // common steps put all three back at the start of the next selection.
                case "針状ころ軸受":
                    tabControl1.SelectTab(tabPage3); // タブページ移動
                    Tab3Reset(); // タブページリセット

                    gaikeiLabel.Visible = true;
                    gaikeiNumericUpDown.Visible = true;
                    gaikeiNumericUpDown.Minimum = 30;
                    naikeiLabel.Visible = true;
                    naikeiNumericUpDown.Visible = true;
                    naikeiNumericUpDown.Minimum = 8;

                    nagasa3Label.Visible = true;
                    nagasa3NumericUpDown.Visible = true;
                    nagasa3NumericUpDown.Minimum = 10;

                    gaikeiLabel.Text = "外径(㎜)";
                    naikeiLabel.Text = "内径(㎜)";
                    nagasa3Label.Text = "厚さ(㎜)";

                    break;
            }
        }
    }
}
