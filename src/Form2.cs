using System;
using System.Drawing;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form2 : Form//部品の自由描画
    {
        private int changeButton = 0;
        private int eraseCount = 0;
        private int eraseArea = 1;//ペンサイズの初期値
        public Bitmap eraseBitmap = new Bitmap(80, 50);//編集結果の画像

        public Form2()
        {
            InitializeComponent();
            eUndoPictureBox.Image = erasePictureBox.Image;
            eUndoPictureBox.BackgroundImage = erasePictureBox.Image;//描画前の画像保存
        }

        private void EraseButton_Click(object sender, EventArgs e)//消しゴムボタンクリック
        {
            eraseButton.BackColor = Color.Orange;
            thickButton.BackColor = Color.PaleGreen;
            changeButton = 1;
        }

        private void ThickButton_Click(object sender, EventArgs e)//点打ちボタンクリック
        {
            thickButton.BackColor = Color.Orange;
            eraseButton.BackColor = Color.PaleTurquoise;
            changeButton = 2;
        }

        private void ErasePictureBox_MouseDown(object sender, MouseEventArgs e)//マウスクリック時の挙動
        {
            Bitmap bitmap = new Bitmap(copyPictureBox.Image);
            // A preview shown since the last edit is released; the committed image is kept.
            if (erasePictureBox.Image != copyPictureBox.Image) erasePictureBox.Image?.Dispose();
            erasePictureBox.Image = bitmap;//Edit画像
            Color changeColor = Color.Transparent;
            if (changeButton == 1)
                changeColor = Color.Transparent;
            if (changeButton == 2)
                changeColor = pixelLabel.BackColor;//点色
            // The first click only records the picture; from the second click on, the previous
            // result becomes the undo image.
            if (eraseCount >= 1)
                eUndoPictureBox.BackgroundImage = erasePictureBox.Image;//一つ戻る

            // The box zooms the 80x50 bitmap by the smaller of width/80 and height/50 (4x at the
            // designed 320x200), so a click maps to a pixel by dividing by that zoom and rounding
            // with a quarter-pixel bias; at 4x a click at (10, 6) hits pixel (2, 1).
            float zoom = Math.Min(erasePictureBox.Width / 80f, erasePictureBox.Height / 50f);
            int chX = (int)Math.Floor(e.X / zoom + 0.25f);
            int cnY = (int)Math.Floor(e.Y / zoom + 0.25f);

            Image imChange = erasePictureBox.Image;
            Bitmap imW = new Bitmap(imChange);
            imW.SetResolution(100, 100);
            try
            {
                // Sizes 5 and 10 paint a square from -eraseArea/2 to +eraseArea/2, so 5 gives 5x5
                // pixels and 10 gives 11x11; size 1 paints a single pixel. Near the border the
                // square is painted where it lies on the bitmap.
                if (eraseArea >= 3)
                {
                    for (int i = -eraseArea / 2; i <= eraseArea / 2; i++)
                        for (int n = -eraseArea / 2; n <= eraseArea / 2; n++)
                            if (chX + i >= 0 && chX + i < imW.Width && cnY + n >= 0 && cnY + n < imW.Height)
                                imW.SetPixel(chX + i, cnY + n, changeColor);
                }
                else
                    imW.SetPixel(chX, cnY, changeColor);
                // SetPixel throws when the single pixel lies past the bitmap edge; then nothing is
                // painted and the count is not raised.
                eraseCount++;
            }
            catch (Exception)
            {
            }
            erasePictureBox.Image = imW;
            eUndoPictureBox.Image = imW;
            // copyPictureBox holds the committed image that every new click and preview starts
            // from.
            copyPictureBox.Image = imW;
            erasePictureBox.Refresh();
        }

        private void ErasePictureBox_MouseMove(object sender, MouseEventArgs e)//マウスカーソル移動時に四角表示
        {
            // No preview square for the single-pixel pen.
            if (eraseArea < 3)
                return;
            Bitmap bitmap = new Bitmap(copyPictureBox.Image);
            // The last preview is released; the committed image is kept.
            if (erasePictureBox.Image != copyPictureBox.Image) erasePictureBox.Image?.Dispose();
            erasePictureBox.Image = bitmap;
            PointF pt = new PointF(0f, 0f);
            // The preview is drawn in bitmap pixels on a fresh copy of the current image, so the
            // last frame's square does not linger.
            float cSize = (eraseArea * 4 / 4f + 0.25f);
            float zoom = Math.Min(erasePictureBox.Width / 80f, erasePictureBox.Height / 50f);
            pt.X = (e.X - eraseArea * zoom / 2) / zoom + 0.25f;
            pt.Y = (e.Y - eraseArea * zoom / 2) / zoom + 0.25f;

            Pen myPen = new Pen(Color.Orange, 0.1f);
            myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(erasePictureBox.Image);
            g.DrawRectangle(myPen, pt.X, pt.Y, cSize, cSize);
            g.Dispose();
            myPen.Dispose();
        }

        private void OkButton_Click(object sender, EventArgs e)//OKボタンクリック
        {
            // The result comes from copyPictureBox, which never carries the preview square.
            erasePictureBox.Image = copyPictureBox.Image;
            eraseBitmap = (Bitmap)erasePictureBox.Image;
            this.Close();
        }

        private void UndoButton_Click(object sender, EventArgs e)//一つ戻るボタンクリック
        {
            // Undo needs at least two edits, matching the first edit never storing an undo image.
            if (eraseCount >= 2)
            {
                erasePictureBox.Image = eUndoPictureBox.BackgroundImage;
                erasePictureBox.Refresh();
                copyPictureBox.Image = erasePictureBox.Image;
                eraseCount--;
            }
        }

        private void PixelLabel_Click(object sender, EventArgs e)//点色選択
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.Color = pixelLabel.BackColor;
            colorDlg.ShowDialog();
            pixelLabel.BackColor = colorDlg.Color;
        }

        private void Size1Label_Click(object sender, EventArgs e)//ペンサイズ小
        {
            size1Label.BackColor = Color.Tomato;
            size3Label.BackColor = Color.Transparent;
            size5Label.BackColor = Color.Transparent;
            eraseArea = 1;
        }

        private void Size3Label_Click(object sender, EventArgs e)//ペンサイズ中
        {
            size1Label.BackColor = Color.Transparent;
            size3Label.BackColor = Color.Tomato;
            size5Label.BackColor = Color.Transparent;
            eraseArea = 5;
        }

        private void Size5Label_Click(object sender, EventArgs e)//ペンサイズ大
        {
            size1Label.BackColor = Color.Transparent;
            size3Label.BackColor = Color.Transparent;
            size5Label.BackColor = Color.Tomato;
            eraseArea = 10;
        }
    }
}
