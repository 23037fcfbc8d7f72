/*
 * Handlers on Form1 for the direction labels, menus and toolbar of a picture-drawing form. They
 * pick an arrow direction, open, save, start and print the picture, undo, erase part of it, and
 * set the colour, width and dash style of linePen. The direction labels store a code in
 * plotDirection, and ArrowSet later reads it to draw two strokes out from the origin. saveFlag
 * marks unsaved work: the new-drawing, exit and window-closing handlers ask before dropping it,
 * and they keep it set when Save writes nothing. The width handlers store dash lengths that the
 * line-type handlers copy into linePen's pattern.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        //矢印
        public void ArrowSet(Graphics partsGr)
        {
            // Direction 0 is the state PlotReset leaves when no direction is chosen, so nothing is
            // drawn.
            if (plotDirection == 0)
            {
                return;
            }
            // Worked value: arrowY is sqrt(6.0516 - 2.1402²), about sqrt(1.4711) = 1.2129. That
            // puts each diagonal endpoint, such as (2.1402, 1.2129), about 2.46 from the origin,
            // the same distance as the up and down endpoints.
            double arrowX = 2.1402F;
            double arrowY = Math.Sqrt(6.0516F - arrowX * arrowX);
            // The codes run clockwise from up: 1 up, 2 right-up, 3 right-down, 4 down, 5
            // left-down, 6 left-up, as the label click handlers set them. Every case draws the
            // same two passes to one endpoint, and the passes differ only in kt (2.87925, then
            // 3.40275). Any other code draws nothing.
            switch (plotDirection)
            {
                // Up, set by UpLabel_Click. The endpoint is (0, +2.46).
                case 1:
                    // pointFXY is put at the origin before DrawPixel and the offset is then added
                    // to it, so the endpoint is always measured from (0, 0), not from where the
                    // last stroke ended.
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X = 0;
                    pointFXY.Y += 2.46F;
                    kt = 2.87925F;
                    DrawLine(partsGr);
                    // ResetData between the passes returns pointFStart, ks, kt and rotary to their
                    // defaults. The second pass therefore starts from the same state as the first,
                    // apart from the new kt.
                    ResetData();
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.Y += 2.46F;
                    kt = 3.40275F;
                    DrawLine(partsGr);
                    break;
                // Right-up, set by RightUpLabel_Click. The endpoint is (+arrowX, +arrowY).
                case 2:
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X += (float)arrowX;
                    pointFXY.Y += (float)arrowY;
                    kt = 2.87925F;
                    DrawLine(partsGr);
                    ResetData();
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X += (float)arrowX;
                    pointFXY.Y += (float)arrowY;
                    kt = 3.40275F;
                    DrawLine(partsGr);
                    break;
                // Right-down, set by RightDownLabel_Click. The endpoint is (+arrowX, -arrowY).
                case 3:
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X += (float)arrowX;
                    pointFXY.Y -= (float)arrowY;
                    kt = 2.87925F;
                    DrawLine(partsGr);
                    ResetData();
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X += (float)arrowX;
                    pointFXY.Y -= (float)arrowY;
                    kt = 3.40275F;
                    DrawLine(partsGr);
                    break;
                // Down, set by DownLabel_Click. The endpoint is (0, -2.46), the mirror of case 1.
                case 4:
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X = 0;
                    pointFXY.Y -= 2.46F;
                    kt = 2.87925F;
                    DrawLine(partsGr);
                    ResetData();
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.Y -= 2.46F;
                    kt = 3.40275F;
                    DrawLine(partsGr);
                    break;
                // Left-down, set by LeftDownLabel_Click. The endpoint is (-arrowX, -arrowY).
                case 5:
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X -= (float)arrowX;
                    pointFXY.Y -= (float)arrowY;
                    kt = 2.87925F;
                    DrawLine(partsGr);
                    ResetData();
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X -= (float)arrowX;
                    pointFXY.Y -= (float)arrowY;
                    kt = 3.40275F;
                    DrawLine(partsGr);
                    break;
                // Left-up, set by LeftUpLabel_Click. The endpoint is (-arrowX, +arrowY).
                case 6:
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X -= (float)arrowX;
                    pointFXY.Y += (float)arrowY;
                    kt = 2.87925F;
                    DrawLine(partsGr);
                    ResetData();
                    pointFXY.X = 0;
                    pointFXY.Y = 0;
                    DrawPixel(partsGr);
                    pointFXY.X -= (float)arrowX;
                    pointFXY.Y += (float)arrowY;
                    kt = 3.40275F;
                    DrawLine(partsGr);
                    break;
            }
        }

        //データ初期化
        public void ResetData()
        {
            // Returns the cursor to the origin and makes the start point equal to it, with ks at
            // 0.577 and kt and rotary at zero. ArrowSet, undo and new drawing call it to drop the
            // state the last drawing step left.
            pointFXY.X = 0;
            pointFXY.Y = 0;
            pointFStart = pointFXY;
            ks = 0.577F;
            kt = 0;
            rotary = 0;
        }

        //描画座標
        public void PlotReset()
        {
            // Clears the direction to 0 and gives each of the six labels its unselected image,
            // indexes 0 to 5. Each click handler below calls this first, then gives its own label
            // the selected image at its index plus 6. So exactly one label shows as selected, and
            // clicking it again keeps it selected.
            plotDirection = 0;
            upLabel.ImageIndex = 0;
            downLabel.ImageIndex = 1;
            leftUpLabel.ImageIndex = 2;
            rightUpLabel.ImageIndex = 3;
            leftDownLabel.ImageIndex = 4;
            rightDownLabel.ImageIndex = 5;
        }
        private void UpLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            upLabel.ImageIndex = 6;
            plotDirection = 1;
        }

        private void DownLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            downLabel.ImageIndex = 7;
            plotDirection = 4;
        }

        private void LeftUpLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            leftUpLabel.ImageIndex = 8;
            plotDirection = 6;
        }

        private void RightUpLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            rightUpLabel.ImageIndex = 9;
            plotDirection = 2;
        }

        private void LeftDownLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            leftDownLabel.ImageIndex = 10;
            plotDirection = 5;
        }

        private void RightDownLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            rightDownLabel.ImageIndex = 11;
            plotDirection = 3;
        }

        //フォント・ラベル
        private void フォント設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog's result is not checked, so FontView runs whether the dialog was accepted
            // or cancelled.
            fontDialog.ShowDialog();
            FontView();
        }

        private void TextBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse press in the text box empties it before FontView runs, so text typed
            // earlier is not kept.
            textBox.Text = "";
            FontView();

        }

        //色設定
        private void 線色設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is seeded from the toolbar button's colour, which serves as the current
            // line colour. Its result is not checked, but ColorDialog changes Color only on OK.
            // After a cancel, the same colour is written back to lineColor, the button, linePen
            // and pixelBrush.
            colorDialog1.Color = toolStripButton8.BackColor;
            colorDialog1.ShowDialog();
            lineColor = colorDialog1.Color;
            toolStripButton8.BackColor = colorDialog1.Color;
            linePen.Color = colorDialog1.Color;
            // A new brush is created on each change because pixelBrush is replaced rather than
            // recoloured; the old one is released first.
            pixelBrush.Dispose();
            pixelBrush = new SolidBrush(colorDialog1.Color);

        }

        //元に戻す
        private void やり直しToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo needs a stored image and undoCount of at least 2, and each undo lowers the
            // count by one. With undoCount at 3, two undos run (3 to 2, 2 to 1) and the third is
            // refused.
            if (undoPicture.Image != null && undoCount >= 2)
            {
                Bitmap clone = new Bitmap(undoPicture.Image);
                clone.SetResolution(drawPicture.Image.HorizontalResolution, drawPicture.Image.VerticalResolution);
                drawPicture.Image = clone; undoCount--;
                // Drawing after an undo starts again from the default state that ResetData sets.
                ResetData();
            }
        }

        //保存
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The drawing counts as saved only when a file was written.
            if (!Save(true)) saveFlag = false;
        }

        /// <summary>
        /// Saves the drawing as PNG. It returns false only when a file was written, and true when
        /// writing failed. If no file name is available or unsaved is false, it returns
        /// unsaved unchanged.
        /// </summary>
        public bool Save(bool unsaved)
        {
            try
            {
                // A cancelled dialog gives no file name, so nothing is written.
                string filePath = saveFileDialog.ShowDialog() == DialogResult.OK ? saveFileDialog.FileName : "";
                if (!string.IsNullOrEmpty(filePath) && unsaved)
                {
                    // The picture is written as PNG whatever extension the chosen file name has.
                    drawPicture.Image.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);
                    unsaved = false;
                }
                return unsaved;
            }
            catch
            {
                // An exception from the dialog itself lands here as well as one from writing the
                // file. Either way it is reported and true comes back, so callers keep saveFlag
                // set.
                MessageBox.Show("保存に失敗しました。", "警告", MessageBoxButtons.OK);
                unsaved = true;
                return unsaved;
            }
        }



        //開く
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = openFileDialog.ShowDialog() == DialogResult.OK ? openFileDialog.FileName : "";
                // Loading the file into a Bitmap throws on an empty (cancelled) or unreadable
                // path, and the catch below reports it. The image is read from a copy in memory,
                // so the file is not held open and can be saved over.
                Bitmap image = new Bitmap(new MemoryStream(File.ReadAllBytes(filePath)));

                // A file smaller than the current picture in either dimension is refused: with a
                // 1000 by 700 picture, a 1200 by 600 file fails on height. Equal or larger files
                // replace the picture at their own size. saveFlag and the undo state are left as
                // they were.
                if (image.Width < drawPicture.Image.Width || image.Height < drawPicture.Image.Height)
                {
                    image.Dispose();
                    MessageBox.Show("図面サイズが小さいです。", "警告", MessageBoxButtons.OK);
                }
                else
                {
                    drawPicture.Image = image;
                }
            }
            catch
            {
                MessageBox.Show("読込に失敗しました。", "警告", MessageBoxButtons.OK);
            }
        }

        //新規作成
        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // saveFlag set means there are unsaved changes. Answering No skips the save and
            // discards them.
            if (saveFlag)
            {
                if (MessageBox.Show("図面が保存されていません。保存しますか。",
                    "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A save that failed or was cancelled keeps the flag true and the drawing.
                    saveFlag = Save(saveFlag);
                    if (saveFlag) return;
                }
            }
            // The blank image takes the size of the picture box control, not of the current image.
            // It takes the current image's resolution, read here before the blank replaces it.
            Bitmap blank = new Bitmap(drawPicture.Width, drawPicture.Height);
            blank.SetResolution(drawPicture.Image.HorizontalResolution, drawPicture.Image.VerticalResolution);
            GridDraw();
            drawPicture.Image = blank;
            GridDraw();
            ResetData();
        }




        /// <summary>
        /// 印刷プレビュー
        /// </summary>
        private void 印刷プレビューToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The preview always opens in portrait with the orientation label to match. The copy
            // count is taken from printForm's control before the preview is shown.
            printDialog.PrinterSettings.DefaultPageSettings.Landscape = false;
            printForm.orientationLabel.Text = "縦";
            printDialog.PrinterSettings.Copies = (short)printForm.copiesNumericUpDown.Value;
            printForm.printPreviewControl.Document = printDocument;
            DialogResult result = printForm.ShowDialog();
            // Mono's preview leaves its own controller on the document, so nothing would print.
            if (mono) printDocument.PrintController = new StandardPrintController();
            // Only OK goes on to printing. Cancel and any other result end the handler with
            // nothing printed.
            if (result == DialogResult.Cancel)
            {
                // Cancelボタンがクリックされたとき
            }
            else if (result == DialogResult.OK)
            {
                // The count is read again because it may have been changed in printForm while the
                // preview was open. The printer dialog can still change it before Print.
                printDialog.PrinterSettings.Copies = (short)printForm.copiesNumericUpDown.Value;
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    printDocument.Print();
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 印刷
        /// </summary>
        private void 印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints at once without a preview, using the settings printDialog holds, including
            // any an earlier preview left.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDocument.Print();
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the closing handler, this prompt offers Cancel, which keeps the program
            // running with the work unsaved.
            if (saveFlag)
            {

                DialogResult result = MessageBox.Show("図面が保存されていません。保存しますか。",
                             "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // 「はい」が選択された時
                if (result == DialogResult.Yes)
                {
                    // If Save fails, the flag stays true and the program stays open.
                    saveFlag = Save(saveFlag);
                }

                //「いいえ」が選択された時
                if (result == DialogResult.No)
                {
                    // No discards the changes. Because saveFlag is then false, the FormClosing
                    // handler that Application.Exit raises does not ask again.
                    saveFlag = false;

                }
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            // The program ends unless a save failed.
            if (!saveFlag) Application.Exit();
        }


        /// <summary>
        /// 取扱説明書
        /// </summary>
        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mono cannot start a document by its name; there xdg-open opens it.
            Process.Start(mono ? "xdg-open" : "テクニカルイラストレーション説明書.pdf", mono ? "テクニカルイラストレーション説明書.pdf" : "");
        }

        //アバウトボックスフォームの作成
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about box is modal, so this handler returns only after it is closed.
            AboutBox1 aboutBox = new AboutBox1();
            aboutBox.ShowDialog();
        }

        /// <summary>
        /// 印刷設定
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Zero margins are written to the document's default page settings while a page
            // prints. DrawImage with only a position sizes the image by its resolution, so the
            // resolution set in Erase, undo and new drawing decides the printed size.
            printDocument.DefaultPageSettings.Margins.Left = 0;
            printDocument.DefaultPageSettings.Margins.Top = 0;
            e.Graphics.DrawImage(drawPicture.Image, 0, 0);
            // The whole picture goes on a single page.
            e.HasMorePages = false;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This prompt has only Yes and No, so closing is stopped only by a save that writes
            // nothing.
            if (saveFlag)
            {
                DialogResult result = MessageBox.Show("図面が保存されていません。保存しますか。",
                    "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // 「はい」が選択された時
                if (result == DialogResult.Yes)
                {
                    saveFlag = Save(saveFlag);
                }

                //「いいえ」が選択された時
                if (result == DialogResult.No)
                {
                    saveFlag = false;
                }
            }
            // A save that failed or was cancelled keeps the window open. Otherwise Exit runs; the
            // closing that Exit itself raises (Mono raises it again) must not call Exit once more.
            e.Cancel = saveFlag;
            if (!saveFlag && e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();
        }

        //詳細編集
        private void 詳細編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles detail editing. Turning it on clears the tree selection and swaps the parts
            // name label for editLabel, which rectangle selection and part loading also use to
            // show their mode.
            if (詳細編集ToolStripMenuItem.Checked == false)
            {
                詳細編集ToolStripMenuItem.Checked = true;
                treeView1.SelectedNode = null;
                partsNameLabel.Visible = false;
                editLabel.Visible = true;
                editLabel.Text = "詳細編集中";
            }
            else
            {
                // Turning it off restores the labels but leaves the tree selection empty.
                詳細編集ToolStripMenuItem.Checked = false;
                partsNameLabel.Visible = true;
                editLabel.Visible = false;
            }
        }
        //消去
        public void Erase(int startX, int startY)
        {
            // The 80 by 50 area is kept on the canvas: a point near an edge takes the area at
            // that edge.
            startX = Math.Max(40, Math.Min(startX, drawPicture.Image.Width - 40));
            // Worked example with a 1000 by 700 picture: a point at (990, 10) becomes (960, 25),
            // so the area covers x 920 to 999 and y 0 to 49. The clamp assumes the picture is at
            // least 80 by 50.
            startY = Math.Max(25, Math.Min(startY, drawPicture.Image.Height - 25));
            Form2 eraseForm = new Form2();
            Graphics g = CreateGraphics();
            System.Drawing.Drawing2D.GraphicsState graphicsState = g.Save();
            g.PageUnit = GraphicsUnit.Millimeter;
            g.PageScale = 0.25F;
            // All editing is done on a copy of the picture, so cancelling the erase dialog leaves
            // drawPicture untouched.
            Bitmap drawBitmap = new Bitmap(drawPicture.Image);//描画PictureBox
            // The background image of undoPicture gives the same area's background, which is set
            // behind the clipped drawing in Form2's picture box.
            Bitmap undoBitmap = new Bitmap(undoPicture.BackgroundImage);
            Bitmap eraseBitmap = new Bitmap(80, 50);
            Graphics gPicture = System.Drawing.Graphics.FromImage(drawBitmap);
            // srcRect is the 80 by 50 area centred on the clamped point, starting at (startX - 40,
            // startY - 25).
            RectangleF srcRect = new RectangleF(startX - 40, startY - 25, 80, 50);
            // Form2's colour label shows the current line colour.
            eraseForm.pixelLabel.BackColor = lineColor;

            //描画領域の（現在のイメージを描く）
            //切り取り座標と大きさを指定して、32bppARGBのフォーマットで、指定した位置から、指定したサイズの画像を切り取ってコピーします。
            eraseForm.erasePictureBox.Image = drawBitmap.Clone(srcRect, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            //描画領域の（背景画像を描く）
            eraseForm.erasePictureBox.BackgroundImage = undoBitmap.Clone(srcRect, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            //解像度を100ppiに設定
            drawBitmap.SetResolution(100, 100);
            // drawBitmap keeps this 100 ppi resolution when it becomes the picture, which sets its
            // printed size in PrintDocument_PrintPage.
            eraseBitmap.SetResolution(100, 100);

            // copyPictureBox gets the same clipped image object as erasePictureBox, not a separate
            // copy.
            eraseForm.copyPictureBox.Image = eraseForm.erasePictureBox.Image;
            if (eraseForm.ShowDialog() == DialogResult.OK)
            {
                Graphics gErase = Graphics.FromImage(eraseForm.erasePictureBox.Image);
                // Form2's eraseBitmap replaces the blank 80 by 50 bitmap made above.
                eraseBitmap = eraseForm.eraseBitmap; //eraseFormPictureBoxから消す図を転送
                // The loop first clears exactly srcRect, 80 columns by 50 rows, to transparent.
                // DrawImage blends the result over what is already there, so without this step any
                // pixel the result leaves transparent would still show the old strokes.
                for (int y = startY - 25; y < startY + 25; y++)
                    for (int x = startX - 40; x < startX + 40; x++)
                        drawBitmap.SetPixel(x, y, Color.Transparent);
                // Drawing into srcRect scales the result to 80 by 50 whatever its own size.
                gPicture.DrawImage(eraseBitmap, srcRect);
                // Only a confirmed erase makes the edited copy the picture.
                drawPicture.Image = drawBitmap;
                gErase.Dispose();
            }
            gPicture.Dispose();
            g.Restore(graphicsState);
            g.Dispose();
            undoBitmap.Dispose();
            eraseForm.Dispose();
        }

        //線の太さ
        private void 細線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts only when thin is not already checked, and updates both width menus so they
            // stay in step. The dash lengths keep fixed ratios: long = 2 × short, short dot =
            // short / 2, gap = short / 4 (here 7.2, 14.4, 3.6 and 1.8). GDI+ multiplies dash
            // pattern entries by the pen width, so at width 1 a dash is 7.2 units.
            if (細線ToolStripMenuItem.Checked == false)
            {
                lineWidthToolStripDropDownButton.Text = "0.3㎜";
                細線ToolStripMenuItem.Checked = true;
                中線ToolStripMenuItem.Checked = false;
                太線ToolStripMenuItem.Checked = false;
                細ToolStripMenuItem.Checked = true;
                中ToolStripMenuItem.Checked = false;
                太ToolStripMenuItem.Checked = false;
                linePen.Width = 1;
                lineSize = 1;
                // These lengths are only stored. linePen's current dash pattern keeps its old
                // entries until a line type is chosen again.
                shortLine = 7.2F;
                longLine = 14.4F;
                spc = 1.8F;
                superShort = 3.6F;
            }
        }

        private void 中線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (中線ToolStripMenuItem.Checked == false)
            {
                lineWidthToolStripDropDownButton.Text = "0.5㎜";
                細線ToolStripMenuItem.Checked = false;
                中線ToolStripMenuItem.Checked = true;
                太線ToolStripMenuItem.Checked = false;
                細ToolStripMenuItem.Checked = false;
                中ToolStripMenuItem.Checked = true;
                太ToolStripMenuItem.Checked = false;
                linePen.Width = 2;
                lineSize = 2;
                // Medium width: a dash of 9.3 at pen width 2 is drawn 18.6 units long, and the gap
                // of 2.325 becomes 4.65.
                shortLine = 9.3F;
                longLine = 18.6F;
                spc = 2.325F;
                superShort = 4.65F;
            }
        }

        private void 太線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (太線ToolStripMenuItem.Checked == false)
            {
                lineWidthToolStripDropDownButton.Text = "0.7㎜";
                細線ToolStripMenuItem.Checked = false;
                中線ToolStripMenuItem.Checked = false;
                太線ToolStripMenuItem.Checked = true;
                細ToolStripMenuItem.Checked = false;
                中ToolStripMenuItem.Checked = false;
                太ToolStripMenuItem.Checked = true;
                linePen.Width = 3;
                lineSize = 3;
                // Thick width: at pen width 3, a dash of 10.752 becomes 32.256 units and the gap
                // of 2.688 becomes 8.064.
                shortLine = 10.752F;
                longLine = 21.504F;
                spc = 2.688F;
                superShort = 5.376F;
            }
        }

        private void EditLabel_Click(object sender, EventArgs e)
        {
            // Clicking editLabel ends both detail editing and rectangle selection, the modes that
            // show it, and brings back the parts name label. The flags those modes or part loading
            // set are left as they are.
            詳細編集ToolStripMenuItem.Checked = false;
            矩形選択ToolStripMenuItem.Checked = false;
            partsNameLabel.Visible = true;
            editLabel.Visible = false;
        }

        private void 実線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LineTypeReset first unchecks all ten line-type items, so only the chosen pair across
            // the two menus ends up checked.
            LineTypeReset();
            this.lineTypeToolStripDropDownButton.Text = "実線";
            実線ToolStripMenuItem.Checked = true;
            実線ToolStripMenuItem1.Checked = true;
            // Setting DashStyle to Solid (or Dot) replaces any custom pattern a dashed choice left
            // on the pen.
            linePen.DashStyle = DashStyle.Solid;
        }

        private void 破線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineTypeReset();
            lineTypeToolStripDropDownButton.Text = "破線";
            破線ToolStripMenuItem.Checked = true;
            破線ToolStripMenuItem1.Checked = true;
            // Assigning DashPattern switches the pen to a custom dash style. The pattern is one
            // dash and one gap, using the lengths the current width set.
            float[] dashPattern = { shortLine, spc };
            linePen.DashPattern = dashPattern;
        }

        private void 点線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineTypeReset();
            lineTypeToolStripDropDownButton.Text = "点線";
            点線ToolStripMenuItem.Checked = true;
            点線ToolStripMenuItem1.Checked = true;
            linePen.DashStyle = DashStyle.Dot;
        }

        private void 一点鎖線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineTypeReset();
            lineTypeToolStripDropDownButton.Text = "一点鎖線";
            一点鎖線ToolStripMenuItem.Checked = true;
            一点鎖線ToolStripMenuItem1.Checked = true;
            // Long dash, gap, short dash, gap. At medium width, {18.6, 2.325, 4.65, 2.325} times
            // pen width 2 gives 37.2, 4.65, 9.3 and 4.65 units.
            float[] dashPattern = { longLine, spc, superShort, spc };
            linePen.DashPattern = dashPattern;
        }

        private void 二点鎖線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineTypeReset();
            lineTypeToolStripDropDownButton.Text = "二点鎖線";
            二点鎖線ToolStripMenuItem.Checked = true;
            二点鎖線ToolStripMenuItem1.Checked = true;
            // Like the one-dot chain, but with two short dashes, each followed by a gap, after
            // every long dash.
            float[] dashPattern = { longLine, spc, superShort, spc, superShort, spc };
            linePen.DashPattern = dashPattern;
        }

        private void 実線ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The second menu's handlers do the same as the first's. Setting the button text
            // before LineTypeReset makes no difference, since that method only changes checks.
            lineTypeToolStripDropDownButton.Text = "実線";
            LineTypeReset();
            実線ToolStripMenuItem.Checked = true;
            実線ToolStripMenuItem1.Checked = true;
            linePen.DashStyle = DashStyle.Solid;
        }

        private void 破線ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lineTypeToolStripDropDownButton.Text = "破線";
            LineTypeReset();
            破線ToolStripMenuItem.Checked = true;
            破線ToolStripMenuItem1.Checked = true;
            float[] dashPattern = { shortLine, spc };
            linePen.DashPattern = dashPattern;
        }

        private void 点線ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lineTypeToolStripDropDownButton.Text = "点線";
            LineTypeReset();
            点線ToolStripMenuItem.Checked = true;
            点線ToolStripMenuItem1.Checked = true;
            linePen.DashStyle = DashStyle.Dot;
        }

        private void 一点鎖線ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lineTypeToolStripDropDownButton.Text = "一点鎖線";
            LineTypeReset();
            一点鎖線ToolStripMenuItem.Checked = true;
            一点鎖線ToolStripMenuItem1.Checked = true;
            float[] dashPattern = { longLine, spc, superShort, spc };
            linePen.DashPattern = dashPattern;
        }

        private void 二点鎖線ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lineTypeToolStripDropDownButton.Text = "二点鎖線";
            LineTypeReset();
            二点鎖線ToolStripMenuItem.Checked = true;
            二点鎖線ToolStripMenuItem1.Checked = true;
            float[] dashPattern = { longLine, spc, superShort, spc, superShort, spc };
            linePen.DashPattern = dashPattern;
        }

        /// <summary>
        /// Unlike 細線ToolStripMenuItem_Click, this handler applies its values even when thin is
        /// already checked.
        /// </summary>
        private void 細ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lineWidthToolStripDropDownButton.Text = "0.3㎜";
            細線ToolStripMenuItem.Checked = true;
            中線ToolStripMenuItem.Checked = false;
            太線ToolStripMenuItem.Checked = false;
            細ToolStripMenuItem.Checked = true;
            中ToolStripMenuItem.Checked = false;
            太ToolStripMenuItem.Checked = false;
            linePen.Width = 1;
            lineSize = 1;
            shortLine = 7.2F;
            longLine = 14.4F;
            spc = 1.8F;
            superShort = 3.6F;
        }

        private void 中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lineWidthToolStripDropDownButton.Text = "0.5㎜";
            細線ToolStripMenuItem.Checked = false;
            中線ToolStripMenuItem.Checked = true;
            太線ToolStripMenuItem.Checked = false;
            細ToolStripMenuItem.Checked = false;
            中ToolStripMenuItem.Checked = true;
            太ToolStripMenuItem.Checked = false;
            linePen.Width = 2;
            lineSize = 2;
            shortLine = 9.3F;
            longLine = 18.6F;
            spc = 2.325F;
            superShort = 4.65F;
        }

        private void 太ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lineWidthToolStripDropDownButton.Text = "0.7㎜";
            細線ToolStripMenuItem.Checked = false;
            中線ToolStripMenuItem.Checked = false;
            太線ToolStripMenuItem.Checked = true;
            細ToolStripMenuItem.Checked = false;
            中ToolStripMenuItem.Checked = false;
            太ToolStripMenuItem.Checked = true;
            linePen.Width = 3;
            lineSize = 3;
            shortLine = 10.752F;
            longLine = 21.504F;
            spc = 2.688F;
            superShort = 5.376F;
        }

        //線種チェック解除
        public void LineTypeReset()
        {
            // Every line-type handler calls this before checking its own pair of items.
            実線ToolStripMenuItem.Checked = false;
            実線ToolStripMenuItem1.Checked = false;
            破線ToolStripMenuItem.Checked = false;
            破線ToolStripMenuItem1.Checked = false;
            点線ToolStripMenuItem.Checked = false;
            点線ToolStripMenuItem1.Checked = false;
            一点鎖線ToolStripMenuItem.Checked = false;
            一点鎖線ToolStripMenuItem1.Checked = false;
            二点鎖線ToolStripMenuItem.Checked = false;
            二点鎖線ToolStripMenuItem1.Checked = false;
        }

        private void 矩形選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both branches clear lineFlag and partsFlag, so toggling rectangle selection either
            // way ends line and part modes.
            lineFlag = false;
            partsFlag = false;
            if (矩形選択ToolStripMenuItem.Checked == false)
            {
                矩形選択ToolStripMenuItem.Checked = true;
                // picSelectFlag is cleared on both branches too. Turning it on also clears the
                // tree selection and shows editLabel, as the other edit modes do.
                picSelectFlag = false;
                treeView1.SelectedNode = null;
                partsNameLabel.Visible = false;
                this.editLabel.Visible = true;
                editLabel.Text = "矩形選択　保存";
            }
            else
            {
                矩形選択ToolStripMenuItem.Checked = false;
                picSelectFlag = false;
                partsNameLabel.Visible = true;
                editLabel.Visible = false;
            }
        }

        private void 部品読込ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The mode switches to part loading before the dialog opens. A cancelled or failed
            // load still leaves lineFlag and picSelectFlag cleared, rectangle selection off and
            // editLabel showing 部品読込, while partsFlag keeps its earlier value.
            lineFlag = false;
            picSelectFlag = false;
            矩形選択ToolStripMenuItem.Checked = false;
            partsNameLabel.Visible = false;
            this.editLabel.Visible = true;
            editLabel.Text = "部品読込";


            try
            {
                bool chosen = openFileDialog.ShowDialog() == DialogResult.OK;
                // Windows gives the focus back before ShowDialog returns, Mono only later; a tree
                // that gets it with no selection then selects its first node and ends the load.
                if (mono) ActiveControl?.Focus();
                string filePath = chosen ? openFileDialog.FileName : "";

                // A cancelled dialog gives an empty path, so this constructor throws and the catch
                // reports a failed load. Unlike the open handler, the bitmap is built from the
                // file itself, which GDI+ keeps open while the bitmap exists.
                partsBitmap = new Bitmap(filePath);
                // partsFlag is set, and the tree selection cleared, only after the bitmap has
                // loaded.
                partsFlag = true;                                //部品Flag　true
                treeView1.SelectedNode = null;
            }
            catch
            {
                MessageBox.Show("読込に失敗しました。", "警告", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        ///  縦横 
        /// </summary>
        private void VRadio_CheckedChanged(object sender, EventArgs e)
        {

            // Each handler sets its own button to the opposite of the other's. Assigning Checked
            // raises CheckedChanged again only when the value really changes, which stops the
            // handlers calling each other.
            if (wRadio.Checked == false)
            {
                vRadio.Checked = true;
            }
            else
            {
                vRadio.Checked = false;
            }
        }

        private void WRadio_CheckedChanged(object sender, EventArgs e)
        {

            if (vRadio.Checked == false)
            {
                wRadio.Checked = true;
            }
            else
            {
                wRadio.Checked = false;
            }
        }

    }
}
