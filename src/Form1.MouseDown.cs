/*
 * Handles clicks on the drawing canvas, and holds a few toolbar handlers and the form's Dispose. A
 * right click only cancels the pending modes. Any other click saves an undo copy of the canvas and
 * takes the selected tree node's text as the part name. It then opens a Graphics on the canvas
 * image and either erases at the cursor (detail-edit mode) or runs the pending rectangle save,
 * paste and part placement before switching on the part name. Each case copies numeric control
 * values into shared fields such as l, s, dl and sl before it calls its drawing routine with g, so
 * the values are set before the routine runs. Two-click tools keep their first point in pointFLine
 * and a flag (picSelectFlag, lineFlag, frameFlag) between clicks.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Places drawing at the fields cursorX and cursorY, not at the position carried in e.
        /// Every mode flag it sets or clears lives on the form, so a tool's first click and second
        /// click can fall in separate calls.
        /// </summary>
        private void DrawPicture_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click clears every pending mode and returns before ResetData, the undo copy
            // and the Graphics are created, so it never changes the image.
            if (e.Button == MouseButtons.Right)
            {
                // Dropping lineFlag and frameFlag means the next click of those tools is taken as
                // a new first point.
                lineFlag = false;
                // Clearing picSelectFlag drops a half-made rectangle selection, but the
                // rectangle-select menu item stays checked.
                picSelectFlag = false;
                // Cancels a pending paste, so partsBitmap is not stamped on the next click.
                pasteFlag = false;
                partsFlag = false;
                frameFlag = false;
                // editLabel is hidden here as it is after a finished paste or save, so it does not
                // stay on screen once the mode is cancelled.
                editLabel.Visible = false;
                return;
            }

            // Only the right button is filtered above, so left, middle and other buttons all reach
            // this point.
            ResetData();

            // The copy is taken before anything is drawn, so it holds the canvas as it was before
            // this click. This also happens on clicks that only record a first point. The new
            // Bitmap is sized to the control rather than to the image.
            undoPicture.Image = new Bitmap(drawPicture.Image, drawPicture.Width, drawPicture.Height);
            // Set on every click that gets this far, even when the click ends up only storing a
            // point or showing a warning.
            saveFlag = true;

            //各値取得
            rotary = (double)rotaryNumeric.Value * -0.01745;

            // Holds the text of the selected tree node and picks the case in the switch below.
            string partsName;
            // With no node selected, SelectedNode is null and reading Text throws, which the catch
            // turns into a fallback name.
            try
            {
                partsName = treeView1.SelectedNode.Text;
            }
            catch (NullReferenceException)
            {
                // This fallback is not one of the case labels below. The switch then draws
                // nothing, but the undo count still rises and the canvas is still refreshed.
                partsName = "ボルト";
            }
            // Used only on the second click of a rectangle selection, as the corner opposite
            // pointFLine.
            PointF farCorner = new PointF();

            // pointSize keeps the control's size. Its Y is used below to turn the click Y into a
            // distance from the bottom edge.
            pointSize.X = drawPicture.Size.Width;
            pointSize.Y = drawPicture.Size.Height;

            // The Graphics object must be disposed on every path: the detail-edit branch disposes
            // it after erasing, the normal-drawing branch after the canvas is refreshed.
            Graphics g = Graphics.FromImage(drawPicture.Image);
            // Millimetre units at a quarter scale (pixels under Mono) are what the part drawing
            // routines expect for their sizes. Plain line, frame and image drawing passes cursor
            // coordinates through the same units, so those coordinates are scaled too.
            g.PageUnit = pageUnit;
            g.PageScale = 0.25f;

            // Detail-edit mode comes before every other tool. It clears the line, selection and
            // part modes, unchecks rectangle select and erases at the cursor. pasteFlag and
            // frameFlag are left as they are, and this branch neither increments undoCount nor
            // refreshes the canvas.
            if (詳細編集ToolStripMenuItem.Checked)
            {
                lineFlag = false;
                picSelectFlag = false;
                partsFlag = false;
                矩形選択ToolStripMenuItem.Checked = false;
                // Erase gets the raw cursor coordinates, not the flipped values computed in the
                // other branch.
                Erase(cursorX, cursorY);
                g.Dispose();
            }
            else
            {

                // A rectangle selection takes two clicks. The first stores a corner, and the
                // second copies the area between the corners from the image and saves it as a PNG.
                if (矩形選択ToolStripMenuItem.Checked)
                {
                    // First click: only the corner is stored, and picSelectFlag marks that the
                    // next click finishes the selection.
                    if (picSelectFlag == false)
                    {
                        pointFLine.X = cursorX;
                        pointFLine.Y = cursorY;
                        picSelectFlag = true;
                    }
                    else
                    {
                        // Second click: the cursor becomes the far corner. The swaps below rely on
                        // farCorner starting out equal to the cursor.
                        farCorner.X = cursorX;
                        farCorner.Y = cursorY;
                        // The swaps below put the smaller X and smaller Y into pointFLine and the
                        // larger ones into farCorner, so the width and height are never negative.
                        // Clicking (50,80) and then (10,20) gives a corner of (10,20) and a size
                        // of 40x60.
                        if (pointFLine.X > farCorner.X && pointFLine.Y > farCorner.Y)
                        {
                            // Both coordinates of the first point are larger, so the two points
                            // are swapped whole. The checks below then find nothing left to swap.
                            farCorner.X = pointFLine.X;
                            farCorner.Y = pointFLine.Y;
                            pointFLine.X = cursorX;
                            pointFLine.Y = cursorY;
                        }
                        // Only X is out of order. For a first point of (50,20) and a second of
                        // (10,80), X is swapped to give (10,20) and (50,80), and Y is left as it
                        // is.
                        if (pointFLine.X > farCorner.X)
                        {
                            farCorner.X = pointFLine.X;
                            pointFLine.X = cursorX;
                        }
                        // Only Y is out of order. For (10,80) then (50,20), this gives (10,20) and
                        // (50,80).
                        if (pointFLine.Y > farCorner.Y)
                        {
                            farCorner.Y = pointFLine.Y;
                            pointFLine.Y = cursorY;
                        }
                        // The sizes are truncated to whole pixels. If both clicks share an X or a
                        // Y, the size is zero and creating the Bitmap throws into the warning
                        // below.
                        int width = (int)(farCorner.X - pointFLine.X);
                        int height = (int)(farCorner.Y - pointFLine.Y);

                        // select is the source area in image pixels, taken straight from the
                        // cursor coordinates. range is the same size placed at the new bitmap's
                        // origin, so the copy fills saveBitmap exactly.
                        RectangleF select =
                            new RectangleF(pointFLine.X, pointFLine.Y, width, height);
                        RectangleF range = new RectangleF(0, 0, width, height);
                        try
                        {
                            // Creating the Bitmap and anything after it that throws jumps to the
                            // catch. That includes the ShowDialog and Save calls.
                            Bitmap saveBitmap = new Bitmap(width, height);
                            using (Graphics graph = Graphics.FromImage(saveBitmap))
                            {
                                // GraphicsUnit.Pixel makes select be read in the source image's
                                // pixels, not in the millimetre units set on g.
                                graph.DrawImage(drawPicture.Image, range, select, GraphicsUnit.Pixel);
                            }
                            // A cancelled dialog gives an empty name, so the save throws and
                            // control falls into the warning below, which resets only the
                            // selection state.
                            string saveFileName = saveFileDialog.ShowDialog() == DialogResult.OK ? saveFileDialog.FileName : "";
                            // The file is always written in PNG format, whatever extension the
                            // chosen name has.
                            saveBitmap.Save(saveFileName, ImageFormat.Png);
                            saveBitmap.Dispose();
                            // Success leaves rectangle-select mode entirely, so later clicks go
                            // back to the other tools.
                            picSelectFlag = false;
                            矩形選択ToolStripMenuItem.Checked = false;
                            editLabel.Visible = false;
                        }
                        catch
                        {
                            // On any failure, such as a zero size, a cancelled dialog or a write
                            // error, only picSelectFlag is cleared. Rectangle select stays
                            // checked, so the next click starts a new selection.
                            MessageBox.Show("保存に失敗しました。", "警告", MessageBoxButtons.OK);
                            picSelectFlag = false;
                        }
                    }
                }

                // Pasting stamps partsBitmap once, centred on the cursor, and then clears all
                // paste state.
                if (pasteFlag == true)
                {
                    // Width and Height are ints, so the halves are truncated: a 101-pixel-wide
                    // bitmap shifts by -50. The shift stays on g for the rest of this click,
                    // including the part routine called from the switch.
                    g.TranslateTransform(-partsBitmap.Width / 2, -partsBitmap.Height / 2);

                    // Neither mirror flag is set, so the bitmap is drawn as it is.
                    if (lrFlag == false && udFlag == false)
                    {
                        g.DrawImage(partsBitmap, cursorX, cursorY);
                    }
                    if (lrFlag == true)
                    {
                        // A negative width makes DrawImage mirror the bitmap left to right,
                        // extending it leftward from cursorX.
                        g.DrawImage(partsBitmap, cursorX, cursorY, -partsBitmap.Width, partsBitmap.Height);
                    }
                    if (udFlag == true)
                    {
                        // A negative height mirrors the bitmap top to bottom, extending it upward
                        // from cursorY.
                        g.DrawImage(partsBitmap, cursorX, cursorY, partsBitmap.Width, -partsBitmap.Height);
                    }
                    // Clearing partsFlag here also stops the block below from drawing the same
                    // bitmap a second time on this click.
                    partsFlag = false;
                    pasteFlag = false;
                    picSelectFlag = false;
                    // partsNameLabel is shown again and editLabel hidden, matching the state after
                    // the paste finishes.
                    partsNameLabel.Visible = true;
                    editLabel.Visible = false;
                    // The mirror choices do not carry over, so the next paste starts unmirrored.
                    lrFlag = false;
                    udFlag = false;
                }

                // Places partsBitmap centred on the cursor, unmirrored, and only once, because
                // partsFlag is cleared right after.
                if (partsFlag == true)
                {
                    g.TranslateTransform(-partsBitmap.Width / 2, -partsBitmap.Height / 2);
                    g.DrawImage(partsBitmap, cursorX, cursorY);
                    partsFlag = false;
                }

                // pointFStart keeps the click point in screen coordinates. pointFCentre and
                // pointFx0y0 store Y measured up from the bottom edge. On a canvas 600 high, a
                // click at Y=100 becomes 500.
                pointFx0y0.X = cursorX;
                pointFx0y0.Y = cursorY;
                // PointF is a struct, so this assignment copies the value. The flips on the next
                // lines leave pointFStart in screen coordinates.
                pointFStart = pointFx0y0;
                pointFCentre.X = pointFx0y0.X;
                pointFCentre.Y = pointSize.Y - pointFx0y0.Y;
                pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;

                //選択項目の分岐
                switch (partsName)
                {
                    // Each bolt case first calls BoltDSelect, then reads the overall length into l
                    // and the thread length into s, and only then calls the drawing routine.
                    case "ボルト(表)":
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

                    // The eye-bolt cases read no length here. They rely on EyeBoltDSelect alone
                    // before drawing.
                    case "アイボルト(表)":
                        EyeBoltDSelect();
                        EyeBoltFront(g);
                        break;

                    case "アイボルト(裏)":
                        EyeBoltDSelect();
                        EyeBoltRear(g);
                        break;

                    // The ちょうボルト cases use TyouNutDSelect, the same selector as the ちょうナット cases,
                    // and read only l.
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

                    // The stud case uses its own selector and reads only l.
                    case "スタッドボルト":
                        StudDSelect();
                        l = (double)nagasa1NumericUpDown.Value;
                        Stud(g);
                        break;

                    // The nut, lock-nut and plain washer cases call BoltDSelect and read no
                    // length, so l and s keep whatever values they held before.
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

                    // Every small-screw case pairs KonejiDSelect with a read of l. Only the
                    // drawing routine differs between them.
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

                    // Both set-screw types share RokakuDSelect and read l.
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

                    // Uses WariDSelect and reads l.
                    case "割りピン":
                        WariDSelect();
                        l = (double)nagasa1NumericUpDown.Value;
                        WariPin(g);
                        break;

                    // The O-ring takes dl and l straight from its own two controls, with no
                    // selector call.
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

                    // The toothed washers use TyouNutDSelect rather than BoltDSelect.
                    case "歯付座金(内歯形)":
                        TyouNutDSelect();
                        CogInWasher(g);
                        break;

                    case "歯付座金(外歯形)":
                        TyouNutDSelect();
                        CogOutWasher(g);
                        break;

                    // The E-ring and the shaft and hole retaining rings each have their own
                    // selector.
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

                    // Fills four shared fields from the spring controls. sl is read only by this
                    // case among the springs.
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

                    // The prism, pyramid, square-hole, box, cone, slope and bearing cases all read
                    // gaikei into dl, naikei into l and nagasa3 into s.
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

                    // The collar reads naikei into s and nagasa3 into l, the reverse of the
                    // neighbouring cases.
                    case "カラー・円柱":
                        dl = (double)gaikeiNumericUpDown.Value;
                        s = (double)naikeiNumericUpDown.Value;
                        l = (double)nagasa3NumericUpDown.Value;
                        Collar(g);
                        break;

                    // The stepped shaft reads gaikei into l and naikei into dl, again a different
                    // mapping from the other shapes.
                    case "段付シャフト":
                        l = (double)gaikeiNumericUpDown.Value;
                        dl = (double)naikeiNumericUpDown.Value;
                        s = (double)nagasa3NumericUpDown.Value;
                        sl = (double)hutosaNumericUpDown.Value;

                        // With gaikei 30 and naikei 20, l is 30 and dl is 20, so the message shows
                        // and Shaft is skipped. The break still leads to the undo count and
                        // refresh after the switch.
                        if (l > dl)
                        {
                            MessageBox.Show("小径が大径よりも大きいです。", "注意メッセージ");
                            break;
                        }
                        // sl comes from hutosa and s from nagasa3. A hutosa of 50 against a
                        // nagasa3 of 40 shows this message and skips the drawing.
                        if (sl > s)
                        {
                            MessageBox.Show("大径部長さが全長よりも長いです。", "注意メッセージ");
                            break;
                        }

                        Shaft(g);

                        break;

                    // The sphere and hemisphere cases need only dl.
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

                    // This case reads gaikei into sl and the other three controls into dl, l and
                    // s, so four fields are set.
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

                    // Besides the usual three values, this case reads the arc start and end
                    // controls into dt and lt.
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

                    // The slot takes l and s from the length controls and dl from anakei2.
                    case "長穴":
                        l = (double)nagasa1NumericUpDown.Value;
                        s = (double)nejiNagasaNumericUpDown.Value;
                        dl = (double)anakei2NumericUpDown.Value;
                        LongHole(g);
                        break;

                    // The round hole reads nagasa1 into dl, not l, and nejiNagasa into l.
                    case "丸穴":
                        dl = (double)nagasa1NumericUpDown.Value;
                        l = (double)nejiNagasaNumericUpDown.Value;
                        Hole(g);
                        break;

                    case "タップ":
                        BoltDSelect();
                        Tap(g);
                        break;

                    // Sets dl before Plot. The 加工/プロット case below calls Plot without setting dl,
                    // so it uses whatever dl was last set by any case.
                    case "プロット":
                        dl = (double)nagasa1NumericUpDown.Value;
                        Plot(g);

                        break;

                    case "加工/プロット":
                        Plot(g);
                        break;

                    // The gear cases all call ModuleDSelect first, then fill their own set of
                    // fields. Which control goes into l, s, sl, kn, dn, th or dh differs from case
                    // to case.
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

                    // The ratchet reads its outer size from gaikei2 into dl and has no selector
                    // call.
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

                    // The text box contents are copied into drawStr right before the text is
                    // drawn.
                    case "文字":
                        drawStr = textBox.Text;
                        DrawText(g);
                        break;

                    // Uses the same text box as 文字, copied into drawStr before Measure runs.
                    case "立体記入寸法":
                        drawStr = textBox.Text;
                        Measure(g);
                        break;

                    // A positioned line takes two clicks. The first stores the start in
                    // pointFLine, and the second draws to the cursor.
                    case "直線(位置指定)":
                        if (lineFlag)
                        {
                            // The two differences are zero when the start and end share an X or a
                            // Y. For (10,20) to (10,90), straightChkX is 0.
                            straightChkX = Math.Abs(pointFLine.X) - Math.Abs(cursorX);
                            straightChkY = Math.Abs(pointFLine.Y) - Math.Abs(cursorY);
                            // Horizontal and vertical lines are drawn without antialiasing or
                            // pixel offset, so they stay one crisp run of pixels. Slanted lines
                            // get antialiasing and a half-pixel offset.
                            if (straightChkX == 0 || straightChkY == 0)
                            {
                                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
                            }
                            else
                            {
                                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                            }
                            g.DrawLine(linePen, pointFLine.X, pointFLine.Y, cursorX, cursorY);
                            // Clearing the flag makes the next click start a new line instead of
                            // continuing from this end point.
                            lineFlag = false;
                        }
                        else
                        {
                            pointFLine.X = cursorX;
                            pointFLine.Y = cursorY;
                            lineFlag = true;
                        }
                        break;

                    // Reads the length into dl and leaves the rest to LineSet.
                    case "直線(値指定)":
                        dl = (double)nagasa1NumericUpDown.Value;
                        LineSet(g);
                        break;

                    // Draws an arc whose start and end angles come from the arc controls, with dl
                    // passed as a float.
                    case "曲線":
                        dl = (double)gaikeiNumericUpDown.Value;
                        kst = (double)arcStartNumeric.Value;
                        ken = (double)arcEndNumeric.Value;
                        // Equal angles are pulled apart by one: 90 and 90 become 90 and 91.
                        if (kst == ken)
                        {
                            ken = ken + 1;
                        }

                        // If that pushes the end past 360, both values drop by one: 360 and 360
                        // become 359 and 360.
                        if (ken > 360)
                        {
                            ken = ken - 1;
                            kst = kst - 1;
                        }

                        // The adjusted angles are written back, so the controls show what was
                        // drawn.
                        arcStartNumeric.Value = (decimal)kst;
                        arcEndNumeric.Value = (decimal)ken;

                        // kh and ke scale the angles by this positive factor, unlike the negative
                        // one applied to rotary: 90 gives about 1.5705.
                        kh = kst * 0.01744999922811985;
                        ke = ken * 0.01744999922811985;
                        En(g, (float)dl);
                        break;

                    // The frame takes two clicks and draws a rectangle between them with
                    // antialiasing off. Each branch below picks the top-left corner so that the
                    // width and height are positive.
                    case "枠線":
                        if (frameFlag)
                        {
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
                            // For a first point of (50,80) and a click at (10,20), the first
                            // branch draws at (10,20) with a size of 40x60. For (50,20) and a
                            // click at (10,80), the second branch also gives (10,20) and 40x60.
                            if (cursorX < pointFLine.X && cursorY < pointFLine.Y)
                                g.DrawRectangle(linePen, cursorX, cursorY, Math.Abs(cursorX - pointFLine.X), Math.Abs(cursorY - pointFLine.Y));
                            else if (cursorX < pointFLine.X)
                                g.DrawRectangle(linePen, cursorX, pointFLine.Y, pointFLine.X - cursorX, cursorY - pointFLine.Y);
                            else if (cursorY < pointFLine.Y)
                                g.DrawRectangle(linePen, pointFLine.X, cursorY, cursorX - pointFLine.X, pointFLine.Y - cursorY);
                            else
                                g.DrawRectangle(linePen, pointFLine.X, pointFLine.Y, cursorX - pointFLine.X, cursorY - pointFLine.Y);

                            // Resets the tool so the next click starts a new frame.
                            frameFlag = false;
                        }
                        else
                        {
                            // First click: the corner is stored in pointFLine, which the
                            // rectangle-select and positioned-line tools also use.
                            pointFLine.X = cursorX;
                            pointFLine.Y = cursorY;
                            frameFlag = true;
                        }
                        break;

                    // The table reads all four general size controls before Table is called.
                    case "表\u3000罫線":
                        dl = (double)gaikeiNumericUpDown.Value;
                        l = (double)naikeiNumericUpDown.Value;
                        s = (double)nagasa3NumericUpDown.Value;
                        sl = (double)hutosaNumericUpDown.Value;
                        Table(g);

                        break;

                    // ArrowSet is called without reading any control here.
                    case "寸法矢印":
                        ArrowSet(g);
                        break;
                }

                // Incremented once for each click that reaches the end of the normal branch,
                // including clicks that only store a point or end in a warning.
                undoCount++;
                // Drawing went into the control's Image, so Refresh is what makes the change show
                // on screen.
                drawPicture.Refresh();
                g.Dispose();
            }
        }

        private void 通常ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 左右反転ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 上下反転ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles sticks and shows its state through the button colour: red while on, WhiteSmoke
        /// while off.
        /// </summary>
        private void SticksToolStripButton_Click(object sender, EventArgs e)
        {
            if (!sticks)
            {
                sticks = true;
                sticksToolStripButton.BackColor = Color.Red;
            }
            else
            {
                sticks = false;
                sticksToolStripButton.BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// The dialog opens on the button's current colour. Its result is not checked, so the
        /// button and fontDialog both take whatever colorDialog1.Color holds afterwards.
        /// </summary>
        private void FontColorToolStripButton_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = fontColorToolStripButton.BackColor;
            colorDialog1.ShowDialog();
            fontColorToolStripButton.BackColor = colorDialog1.Color;
            // Keeping fontDialog's colour in step with the button means the font dialog opens on
            // the same colour.
            fontDialog.Color = fontColorToolStripButton.BackColor;
        }

        /// <summary>
        /// When called with disposing true, disposes the form's components container if there is
        /// one, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
