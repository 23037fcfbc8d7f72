/*
 * Handles mouse movement over the drawing picture. It copies the image held by undoPicture into a
 * fresh preview bitmap, draws a crosshair and guide marks at the cursor, and then draws the
 * rubber-band line, frame, selection box or pasted bitmap, depending on which flags are set. After
 * that it draws the part named by the selected tree node. When sticks is set, the cursor is
 * snapped to a four-pixel grid, and the later steps all read the snapped cursorX and cursorY. Each
 * part case copies numeric control values into shared fields and then calls its drawer with the
 * same Graphics. Afterwards linePen gets its colour back, the preview becomes the picture's
 * background and the position readout is updated.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on every mouse move, so all of this is redone each time: the preview is rebuilt,
        /// the shared point and size fields are rewritten, and some part cases may change control
        /// values or show a message box.
        /// </summary>
        private void DrawPicture_MouseMove(object sender, MouseEventArgs e)//マウスを動かした時
        {
            // guideY is derived so that the offset (guideX, guideY) has length
            // sqrt(guideLengthSquared). 4.35174 squared is about 18.938, and 25.020 minus 18.938
            // is about 6.082, so guideY is about 2.466 and the length is about 5.002.
            var guideLengthSquared = 25.020002365112305;
            var guideX = 4.351739883422852;
            float gridX, gridY;
            var guideY = Math.Sqrt(guideLengthSquared - guideX * guideX);

            // With no tree node selected, SelectedNode is null and reading Text throws. The catch
            // then uses "ボルト", which matches no case in the switch below, so no part is drawn on
            // that move.
            string partsName;
            try
            {
                partsName = treeView1.SelectedNode.Text;
            }
            catch (NullReferenceException)
            { partsName = "ボルト"; }

            // pointSize holds the picture size, and its Y is used below to flip the cursor's Y:
            // with a height of 600 and cursorY 100, the flipped Y is 500.
            pointSize.X = drawPicture.Size.Width;
            pointSize.Y = drawPicture.Size.Height;

            // The preview pen is created on every move and disposed at the end. The selection box
            // changes its colour and dash style, so those settings only last for this call.
            var previewPen = new Pen(Color.Tomato, lineSize);
            previewPen.DashStyle = DashStyle.Solid;

            // cursorX and cursorY start as the raw mouse position and may be overwritten by
            // snapping; every later step uses the resulting values.
            cursorX = e.X;
            cursorY = e.Y;

            // gridX and gridY give the cursor in quarter units, the same scale as the 0.25 page
            // scale set on the Graphics below.
            gridX = cursorX * 0.25f;
            gridY = cursorY * 0.25f;

            // Snapping turns each quarter-unit value into a whole number using a 0.3 threshold,
            // then scales it back, so the cursor lands on a multiple of four pixels. For cursorX
            // 13, gridX is 3.25; its fraction 0.25 is below 0.3, so cursorX becomes 12. For
            // cursorX 14, gridX is 3.5 and cursorX becomes (int)4.5 / 0.25 = 16. A fraction of
            // exactly 0.3 passes neither test and leaves the value unchanged.
            if (sticks == true)
            {
                if (gridX - (int)gridX < 0.3f)
                {
                    cursorX = (int)((int)gridX / 0.25f);
                }

                if (gridX - (int)gridX > 0.3f)
                {
                    cursorX = (int)((int)(gridX + 1f) / 0.25f);
                }

                if (gridY - (int)gridY < 0.3f)
                {
                    cursorY = (int)((int)gridY / 0.25f);
                }

                if (gridY - (int)gridY > 0.3f)
                {
                    cursorY = (int)((int)(gridY + 1f) / 0.25f);
                }
            }
            ResetData();

            // rotary is the rotation numeric times a negative factor, so 90 gives about -1.5705.
            // The curve case recomputes it the same way.
            rotary = (double)rotaryNumeric.Value * -0.01744999922811985;

            // The pen's own colour is saved here and put back after every drawer has run. This
            // lets the preview draw in Tomato without changing the colour linePen has outside this
            // handler.
            var savedColor = linePen.Color;
            linePen.Color = Color.Tomato;

            // pointFStart takes the cursor as it is, while pointFCentre and pointFx0y0 get their Y
            // flipped against the picture height.
            pointFx0y0.X = cursorX;
            pointFx0y0.Y = cursorY;
            pointFStart = pointFx0y0;

            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = pointSize.Y - pointFx0y0.Y;

            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;

            // Each move draws on a new copy of undoPicture's image, so marks from the previous
            // move do not pile up. Setting 100 dpi fixes how page units map to pixels.
            var preview = new Bitmap(undoPicture.BackgroundImage);
            preview.SetResolution(100, 100);
            var g = Graphics.FromImage(preview);
            // One page unit is 0.25 mm at 100 dpi (one pixel under Mono), which ties drawing sizes
            // to the quarter-unit grid used for snapping and for the readout.
            g.PageUnit = pageUnit;
            g.PageScale = 0.25f;
            // smoothOff is set only while the crosshair and guide marks are drawn, and it is
            // cleared again before the line, frame and part previews.
            smoothOff = true;
            // The crosshair runs through the snapped cursor, from 0 to the bitmap's width and
            // height as values.
            g.DrawLine(cursorPen, 0, (float)cursorY, preview.Width, (float)cursorY);
            g.DrawLine(cursorPen, (float)cursorX, 0, (float)cursorX, preview.Height);

            // The guide marks use guideColor; linePen is switched back to Tomato before the shape
            // and part previews.
            linePen.Color = guideColor;

            // Each of the four pairs sets pointFXY to one sign combination of (guideX, guideY),
            // calls DrawPixel, then moves pointFXY by the same offset again before DrawLine. For
            // the first pair that gives about (4.352, 2.466) and then (8.703, 4.933). Together the
            // four pairs cover every sign combination, so the marks mirror each other across both
            // axes.
            pointFXY.X = (float)guideX;
            pointFXY.Y = (float)guideY;
            DrawPixel(g);

            pointFXY.X += (float)guideX;
            pointFXY.Y += (float)guideY;
            DrawLine(g);

            pointFXY.X = (float)guideX;
            pointFXY.Y = -(float)guideY;
            DrawPixel(g);

            pointFXY.X += (float)guideX;
            pointFXY.Y -= (float)guideY;
            DrawLine(g);

            pointFXY.X = -(float)guideX;
            pointFXY.Y = -(float)guideY;
            DrawPixel(g);

            pointFXY.X -= (float)guideX;
            pointFXY.Y -= (float)guideY;
            DrawLine(g);

            pointFXY.X = -(float)guideX;
            pointFXY.Y = (float)guideY;
            DrawPixel(g);

            pointFXY.X -= (float)guideX;
            pointFXY.Y += (float)guideY;
            DrawLine(g);

            // The point fields are set from the cursor again with the same flip, so the previews
            // and part drawers below start from the cursor values.
            pointFx0y0.X = cursorX;
            pointFx0y0.Y = cursorY;
            pointFStart = pointFx0y0;

            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = pointSize.Y - pointFx0y0.Y;

            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;

            linePen.Color = Color.Tomato;

            smoothOff = false;

            // While a line is being drawn, the rubber-band preview runs from the stored pointFLine
            // to the cursor. If one coordinate matches, the line is horizontal or vertical and is
            // drawn without anti-aliasing or pixel offset. For example, pointFLine (40, 20) and
            // cursor (40, 100) give straightChkX 0.
            if (lineFlag == true)
            {
                straightChkX = Math.Abs(pointFLine.X) - Math.Abs(cursorX);
                straightChkY = Math.Abs(pointFLine.Y) - Math.Abs(cursorY);

                if (straightChkX == 0 || straightChkY == 0)
                {
                    g.SmoothingMode = SmoothingMode.None;
                    g.PixelOffsetMode = PixelOffsetMode.None;
                }

                g.DrawLine(previewPen, pointFLine.X, pointFLine.Y, (float)cursorX, (float)cursorY);
            }

            // The four branches choose the top-left corner so that width and height come out
            // non-negative. With pointFLine (100, 100) and cursor (60, 140), the second branch
            // draws at (60, 100) with size 40 by 40. Equal coordinates fall through to the later
            // branches and give a zero width or height.
            if (frameFlag == true)
            {
                g.SmoothingMode = SmoothingMode.None;
                g.PixelOffsetMode = PixelOffsetMode.None;

                if (cursorX < pointFLine.X && cursorY < pointFLine.Y)
                {
                    g.DrawRectangle(previewPen, cursorX, cursorY, Math.Abs(cursorX - pointFLine.X), Math.Abs(cursorY - pointFLine.Y));
                }
                else if (cursorX < pointFLine.X)
                {
                    g.DrawRectangle(previewPen, cursorX, pointFLine.Y, pointFLine.X - cursorX, cursorY - pointFLine.Y);
                }
                else if (cursorY < pointFLine.Y)
                {
                    g.DrawRectangle(previewPen, pointFLine.X, cursorY, cursorX - pointFLine.X, pointFLine.Y - cursorY);
                }
                else
                {
                    g.DrawRectangle(previewPen, pointFLine.X, pointFLine.Y, cursorX - pointFLine.X, cursorY - pointFLine.Y);
                }
            }

            // The selection box uses the same corner logic as the frame but switches the preview
            // pen to a black dash. The switch comes after the frame, so when both flags are set
            // the frame is still drawn in solid Tomato.
            if (picSelectFlag == true)
            {
                previewPen.Color = Color.Black;
                previewPen.DashStyle = DashStyle.Dash;

                if (cursorX < pointFLine.X && cursorY < pointFLine.Y)
                {
                    g.DrawRectangle(previewPen, cursorX, cursorY, Math.Abs(cursorX - pointFLine.X), Math.Abs(cursorY - pointFLine.Y));
                }
                else if (cursorX < pointFLine.X)
                {
                    g.DrawRectangle(previewPen, cursorX, pointFLine.Y, pointFLine.X - cursorX, cursorY - pointFLine.Y);
                }
                else if (cursorY < pointFLine.Y)
                {
                    g.DrawRectangle(previewPen, pointFLine.X, cursorY, cursorX - pointFLine.X, pointFLine.Y - cursorY);
                }
                else
                {
                    g.DrawRectangle(previewPen, pointFLine.X, pointFLine.Y, cursorX - pointFLine.X, cursorY - pointFLine.Y);
                }
            }

            // A bitmap being pasted is drawn centred on the cursor: the translation shifts it back
            // by half its size, and 100 dpi matches the preview so DrawImage at a point draws it
            // at the same scale. Clearing the selected node means later moves read no node and use
            // the fallback name, so no part is drawn over the pasted image.
            if (partsFlag == true)
            {
                treeView1.SelectedNode = null;

                partsBitmap.SetResolution(100, 100);
                g.TranslateTransform(-partsBitmap.Width / 2f, -partsBitmap.Height / 2f);
                if (lrFlag == false && udFlag == false)
                {
                    g.DrawImage(partsBitmap, (float)cursorX, (float)cursorY);
                }

                // A negative width mirrors the image left to right, and a negative height mirrors
                // it top to bottom. The unmirrored draw happens only when neither flag is set.
                if (lrFlag == true)
                {
                    g.DrawImage(partsBitmap, (float)cursorX, (float)cursorY, -partsBitmap.Width, partsBitmap.Height);
                }

                if (udFlag == true)
                {
                    g.DrawImage(partsBitmap, (float)cursorX, (float)cursorY, partsBitmap.Width, -partsBitmap.Height);
                }

                // While pasting, the edit label is shown in place of the part name label and
                // pasteFlag is raised.
                editLabel.Visible = true;
                partsNameLabel.Visible = false;

                pasteFlag = true;
            }

            // Each case loads the numeric controls its drawer needs into the shared fields, then
            // calls the drawer with this Graphics; a name that matches no case draws nothing. The
            // same field is filled from different controls in different cases: l comes from
            // naikeiNumericUpDown for 多角柱 but from nagasa3NumericUpDown for カラー・円柱. Check each
            // case before changing a drawer's inputs.
            switch (partsName)
            {
                case "ボルト(表)":
                    // BoltDSelect and the other *DSelect calls come before the drawer because they
                    // set up the size fields the drawer reads.
                    BoltDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    s = (double)nejiNagasaNumericUpDown.Value;
                    BoltFront(g);
                    break;

                case "ボルト(裏)":
                    BoltDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    s = (double)nejiNagasaNumericUpDown.Value;
                    BoltRear(g);
                    break;

                case "十字穴付ボルト(表)":
                    BoltDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    s = (double)nejiNagasaNumericUpDown.Value;
                    PlusHoleBoltFront(g);
                    break;

                case "六角穴付ボルト(表)":
                    BoltDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    s = (double)nejiNagasaNumericUpDown.Value;
                    HoleBoltFront(g);
                    break;

                case "六角穴付ボルト(裏)":
                    BoltDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    s = (double)nejiNagasaNumericUpDown.Value;
                    HoleBoltRear(g);
                    break;

                // Cases that do not assign l or s leave those fields holding whatever an earlier
                // move or case stored.
                case "アイボルト(表)":
                    EyeBoltDSelect();
                    EyeBoltFront(g);
                    break;

                case "アイボルト(裏)":
                    EyeBoltDSelect();
                    EyeBoltRear(g);
                    break;

                case "ちょうボルト(表)":
                    TyouNutDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    TyouBoltFront(g);
                    break;

                case "ちょうボルト(裏)":
                    TyouNutDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    TyouBoltRear(g);
                    break;

                case "スタッドボルト":
                    StudDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    Stud(g);
                    break;

                case "ナット(表)":
                    BoltDSelect();
                    NutFront(g);
                    break;

                case "ナット(裏)":
                    BoltDSelect();
                    NutRear(g);
                    break;

                case "ロックナット３種":
                    BoltDSelect();
                    LockNut3(g);
                    break;

                case "ロックナット２種":
                    BoltDSelect();
                    LockNut2(g);
                    break;

                case "袋ナット(表)":
                    FukuroNutDSelect();
                    FukuroNutFront(g);
                    break;

                case "袋ナット(裏)":
                    FukuroNutDSelect();
                    FukuroNutRear(g);
                    break;

                case "ちょうナット(表)":
                    TyouNutDSelect();
                    TyouNutFront(g);
                    break;

                case "ちょうナット(裏)":
                    TyouNutDSelect();
                    TyouNutRear(g);
                    break;

                case "溝付ナット(表)":
                    SlottedNutDSelect();
                    SlottedNutFront(g);
                    break;

                case "溝付ナット(裏)":
                    SlottedNutDSelect();
                    SlottedNutRear(g);
                    break;

                case "＋さら小ネジ(表)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    PlusSaraScrewFront(g);
                    break;

                case "＋さら小ネジ(裏)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    PlusSaraScrewRear(g);
                    break;

                case "－さら小ネジ(表)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusSaraScrewFront(g);
                    break;

                case "－さら小ネジ(裏)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusSaraScrewRear(g);
                    break;

                case "＋丸さら小ネジ(表)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    PlusMaruScrewFront(g);
                    break;

                case "＋丸さら小ネジ(裏)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    PlusMaruScrewRear(g);
                    break;

                case "－丸さら小ネジ(表)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusMaruScrewFront(g);
                    break;

                case "－丸さら小ネジ(裏)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusMaruScrewRear(g);
                    break;

                case "＋なべ小ネジ(表)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    PlusNabeScrewFront(g);
                    break;

                case "＋なべ小ネジ(裏)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    PlusNabeScrewRear(g);
                    break;

                case "－なべ小ネジ(表)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusNabeScrewFront(g);
                    break;

                case "－なべ小ネジ(裏)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusNabeScrewRear(g);
                    break;

                case "－平小ネジ(表)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusHiraScrewFront(g);
                    break;

                case "－平小ネジ(裏)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusHiraScrewRear(g);
                    break;

                case "－丸平小ネジ(表)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusMaruHiraFront(g);
                    break;

                case "－丸平小ネジ(裏)":
                    KonejiDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusMaruHiraRear(g);
                    break;

                case "六角穴付止めネジ(表)":
                    RokakuDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    Hole6StopScrewFront(g);
                    break;

                case "六角穴付止めネジ(裏)":
                    RokakuDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    Hole6StopScrewRear(g);
                    break;

                case "－止めネジ(表)":
                    RokakuDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusStopScrewFront(g);
                    break;

                case "－止めネジ(裏)":
                    RokakuDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    MinusStopScrewRear(g);
                    break;

                case "割りピン":
                    WariDSelect();
                    l = (double)nagasa1NumericUpDown.Value;
                    WariPin(g);
                    break;
                // Oリング and the spring cases read their sizes straight from controls, with no
                // *DSelect call first.
                case "Oリング":
                    dl = (double)naikei2NumericUpDown.Value;
                    l = (double)hutosa2NumericUpDown.Value;
                    ORing(g);
                    break;

                case "平座金":
                    BoltDSelect();
                    Washer(g);
                    break;

                case "ばね座金":
                    BoltDSelect();
                    SpringWasher(g);
                    break;

                case "爪付座金":
                    BoltDSelect();
                    TumeWasher(g);
                    break;

                case "歯付座金(内歯形)":
                    TyouNutDSelect();
                    CogInWasher(g);
                    break;

                case "歯付座金(外歯形)":
                    TyouNutDSelect();
                    CogOutWasher(g);
                    break;

                case "E形止め輪":
                    EtomeDSelect();
                    EStopRing(g);
                    break;

                case "軸用止め輪":
                    JikuDSelect();
                    SpindleStopRing(g);
                    break;

                case "穴用止め輪":
                    AnaDSelect();
                    HoleStopRing(g);
                    break;

                case "圧縮コイルばね":
                    dl = (double)heikinNumericUpDown.Value;
                    l = (double)sosenNumericUpDown.Value;
                    s = (double)yuukouNumericUpDown.Value;
                    sl = (double)nagasa2NumericUpDown.Value;
                    CompressSpring(g);
                    break;

                case "引張りコイルばね":
                    dl = (double)heikinNumericUpDown.Value;
                    l = (double)sosenNumericUpDown.Value;
                    s = (double)zentyouNumericUpDown.Value;
                    PullSpring(g);
                    break;

                case "多角柱":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    Prism(g);
                    break;

                case "多角錐":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    Pyramid(g);
                    break;

                case "カラー・円柱":
                    dl = (double)gaikeiNumericUpDown.Value;
                    s = (double)naikeiNumericUpDown.Value;
                    l = (double)nagasa3NumericUpDown.Value;
                    Collar(g);
                    break;

                // 段付シャフト checks its inputs before drawing. If l, taken from gaikeiNumericUpDown,
                // is larger than dl, a warning is shown, dl becomes l + 1 and is written back to
                // naikeiNumericUpDown, and the case ends without drawing: l 20 and dl 10 give dl
                // 21. The sl and s check works the same way, so the shaft is drawn only on a move
                // where both checks pass.
                case "段付シャフト":
                    l = (double)gaikeiNumericUpDown.Value;
                    dl = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    sl = (double)hutosaNumericUpDown.Value;

                    if (l > dl)
                    {
                        // The message box is modal and opens from inside the mouse handler. The
                        // control is corrected before the break, so the next move passes this
                        // check.
                        MessageBox.Show("小径が大径よりも大きいです。", "注意メッセージ");
                        dl = l + 1;
                        naikeiNumericUpDown.Value = (decimal)dl;
                        break;
                    }

                    if (sl > s)
                    {
                        MessageBox.Show("大径部長さが全長よりも長いです。", "注意メッセージ");
                        s = sl + 1;
                        nagasa3NumericUpDown.Value = (decimal)s;
                        break;
                    }

                    Shaft(g);
                    break;

                case "球・真円":
                    dl = (double)gaikeiNumericUpDown.Value;
                    Circle(g);
                    break;

                case "半球(表)":
                    dl = (double)gaikeiNumericUpDown.Value;
                    FrontHemisphere(g);
                    break;

                case "半球(裏)":
                    dl = (double)gaikeiNumericUpDown.Value;
                    RearHemisphere(g);
                    break;

                case "角穴":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    SquareHole(g);
                    break;

                case "角丸直方体":
                    sl = (double)gaikeiNumericUpDown.Value;
                    dl = (double)naikeiNumericUpDown.Value;
                    l = (double)nagasa3NumericUpDown.Value;
                    s = (double)hutosaNumericUpDown.Value;
                    RoundCornerPanelFront(g);
                    break;

                case "直方体":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    PanelFront(g);
                    break;

                case "台形・四角錐":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    dt = (double)arcStartNumeric.Value;
                    lt = (double)arcEndNumeric.Value;
                    Trapezoid(g);
                    break;

                case "円錐(輪切)":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    CutCone(g);
                    break;

                case "スロープ(左)":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    SlopeLeft(g);
                    break;

                case "スロープ(右)":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    SlopeRight(g);
                    break;

                case "長穴":
                    l = (double)nagasa1NumericUpDown.Value;
                    s = (double)nejiNagasaNumericUpDown.Value;
                    dl = (double)anakei2NumericUpDown.Value;
                    LongHole(g);
                    break;

                case "丸穴":
                    dl = (double)nagasa1NumericUpDown.Value;
                    l = (double)nejiNagasaNumericUpDown.Value;
                    Hole(g);
                    break;

                case "タップ":
                    BoltDSelect();
                    Tap(g);
                    break;

                case "プロット":
                    dl = (double)nagasa1NumericUpDown.Value;
                    Plot(g);
                    break;

                case "斜歯(平)歯車":
                    ModuleDSelect();
                    l = (double)hakazuNumericUpDown.Value;
                    s = (double)atusa4NumericUpDown.Value;
                    kn = (double)nejireNumericUpDown.Value;
                    dn = (double)anakeiNumericUpDown.Value;
                    FlatGear(g);
                    break;

                case "かさ歯車":
                    ModuleDSelect();
                    l = (double)hakazuNumericUpDown.Value;
                    s = (double)ensuiNumericUpDown.Value;
                    sl = (double)hanonagasaNumericUpDown.Value;
                    kn = (double)nejireNumericUpDown.Value;
                    dn = (double)anakeiNumericUpDown.Value;
                    th = (double)hanotakasaNumericUpDown.Value;
                    dh = (double)atusa4NumericUpDown.Value;
                    BevelGear(g);
                    break;

                case "ウォームホイール":
                    ModuleDSelect();
                    l = (double)hakazuNumericUpDown.Value;
                    s = (double)atusa4NumericUpDown.Value;
                    sl = (double)pitchNumericUpDown.Value;
                    kn = (double)makisuNumericUpDown.Value;
                    dn = (double)anakeiNumericUpDown.Value;
                    th = (double)tyoukakuNumericUpDown.Value;
                    WormWheel(g);
                    break;

                case "ウォームギヤ":
                    ModuleDSelect();
                    l = (double)nagasa4NumericUpDown.Value;
                    s = (double)pitchNumericUpDown.Value;
                    kn = (double)makisuNumericUpDown.Value;
                    dn = (double)anakeiNumericUpDown.Value;
                    Worm(g);
                    break;

                case "ラチェットホイール":
                    dl = (double)gaikei2NumericUpDown.Value;
                    l = (double)hakazuNumericUpDown.Value;
                    s = (double)atusa4NumericUpDown.Value;
                    dn = (double)anakeiNumericUpDown.Value;
                    Ratchet(g);
                    break;

                case "スプロケットホイール":
                    dl = (double)pitchNumericUpDown.Value;
                    l = (double)hakazuNumericUpDown.Value;
                    dn = (double)anakeiNumericUpDown.Value;
                    Sprocket(g);
                    break;

                case "ラジアル玉軸受":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    RadialBearing(g);
                    break;

                case "スラスト玉軸受":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    ThrustBall(g);
                    break;

                case "ラジアルころ軸受":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    RadialRoller(g);
                    break;

                case "円錐ころ軸受(表)":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    TaperRollerFront(g);
                    break;

                case "円錐ころ軸受(裏)":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    TaperRollerRear(g);
                    break;

                case "針状ころ軸受":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    NeedleBearing(g);
                    break;

                // Text parts copy textBox into drawStr on every move, so the preview uses whatever
                // text is current when the mouse moves.
                case "文字":
                    drawStr = textBox.Text;
                    DrawText(g);
                    break;

                case "立体記入寸法":
                    drawStr = textBox.Text;
                    Measure(g);
                    break;

                case "直線(値指定)":
                    dl = (double)nagasa1NumericUpDown.Value;
                    LineSet(g);
                    break;

                // The curve case sets the point fields from the cursor again before reading its
                // angles.
                case "曲線":
                    pointFx0y0.X = cursorX;
                    pointFx0y0.Y = cursorY;
                    pointFStart = pointFx0y0;

                    pointFCentre.X = pointFx0y0.X;
                    pointFCentre.Y = pointSize.Y - pointFx0y0.Y;

                    pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;

                    dl = (double)gaikeiNumericUpDown.Value;
                    kst = (double)arcStartNumeric.Value;
                    ken = (double)arcEndNumeric.Value;
                    // Equal start and end values are separated by moving the end up one. If that
                    // takes the end past 360, both are pulled back by one. With both at 360, the
                    // end becomes 361 and the pair ends up as 359 and 360.
                    if (kst == ken)
                    {
                        ken = ken + 1;
                    }

                    if (ken > 360)
                    {
                        kst = kst - 1; ken = ken - 1;
                    }

                    // The adjusted values are written back to the controls, so the correction
                    // shows in the UI and holds on later moves.
                    arcStartNumeric.Value = (decimal)kst;
                    arcEndNumeric.Value = (decimal)ken;

                    // kh and ke use the same factor as rotary but without the minus sign, so 359
                    // gives about 6.2646.
                    kh = kst * 0.01744999922811985;
                    ke = ken * 0.01744999922811985;
                    rotary = (double)rotaryNumeric.Value * -0.01744999922811985;

                    En(g, (float)dl);
                    break;

                // The table case clamps its inputs in order: dl above 210 drops to 200, l above
                // 297 drops to 290, then s is capped at l and sl at dl, and each change is written
                // back to its control. Because l is clamped first, l 300 and s 295 both end as
                // 290.
                case "表　罫線":
                    dl = (double)gaikeiNumericUpDown.Value;
                    l = (double)naikeiNumericUpDown.Value;
                    s = (double)nagasa3NumericUpDown.Value;
                    sl = (double)hutosaNumericUpDown.Value;

                    if (dl > 210)
                    {
                        dl = 200;
                        gaikeiNumericUpDown.Value = (decimal)dl;
                    }

                    if (l > 297)
                    {
                        l = 290;
                        naikeiNumericUpDown.Value = (decimal)l;
                    }

                    if (s >= l)
                    {
                        s = l;
                        nagasa3NumericUpDown.Value = (decimal)s;
                    }

                    if (sl >= dl)
                    {
                        sl = dl;
                        hutosaNumericUpDown.Value = (decimal)sl;
                    }
                    Table(g);
                    break;

                // 寸法矢印 reads no control here before calling its drawer.
                case "寸法矢印":
                    ArrowSet(g);
                    break;
            }

            // Restoring the colour after the switch keeps the Tomato preview colour out of
            // linePen.
            linePen.Color = savedColor;

            // The finished preview is shown as the background of the drawing picture, and the
            // Graphics, the pen and the previous preview (not the grid itself) are released.
            if (drawPicture.BackgroundImage != undoPicture.BackgroundImage) drawPicture.BackgroundImage?.Dispose();
            drawPicture.BackgroundImage = preview;
            // g and previewPen belong to this call only and are released once the preview has been
            // handed to the picture.
            g.Dispose();
            previewPen.Dispose();

            // The readout is recomputed from the cursor after snapping. With snapping, cursorX 16
            // gives 4; without it, cursorX 14 gives 3.5, so fractions show only when sticks is
            // off.
            gridX = cursorX * 0.25f;
            gridY = cursorY * 0.25f;
            // On a snapped cursor gridX is already whole, so this rounding, which uses the same
            // 0.3 threshold as the cursor snapping, then changes nothing.
            if (sticks == true)
            {
                if (gridX - (int)gridX < 0.3f)
                {
                    gridX = (int)gridX;
                }

                if (gridX - (int)gridX > 0.3f)
                {
                    gridX = (int)gridX + 1;
                }

                if (gridY - (int)gridY < 0.3f)
                {
                    gridY = (int)gridY;
                }

                if (gridY - (int)gridY > 0.3f)
                {
                    gridY = (int)gridY + 1;
                }
            }
            // The label shows the quarter-unit position, for example "X=4:Y=25".
            pointToolStripLabel.Text = "X=" + gridX.ToString() + ":" + "Y=" + gridY.ToString();
        }
    }
}
