/*
 * Draws the front and rear views of several bolts and nuts on a Graphics surface. Each method
 * builds its picture from arcs (En, Enkan), point-to-line pairs (DrawPixel then DrawLine),
 * coordinate tables (DrawData) and the form's screw, head, hole and guide helpers. Nothing is
 * passed to the helpers but the Graphics, a radius and the tables; every other input is a shared
 * form field (pointFCentre, pointFXY, kh, ke, ks, kt, s, l, d) that is assigned just before each
 * call. The order of assignments therefore matters, and some methods leave pointFCentre, ks, kt or
 * l changed for whatever runs next. SlottedNutFront builds on NutFront, and FukuroNutRear and
 * SlottedNutRear finish by calling LockNut2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {

        //---------パーツ作成(表)

        //六角穴付ボルト(表)
        public void HoleBoltFront(Graphics partsGr)

        {
            //六角穴の図形データ
            float[] data = new float[] {
            10, 0.25f, -0.25f, 20, 0.5f, 0f, 20, 0.25f, 0.25f, 20, -0.25f, 0.25f,
            20, -0.5f, 0f, 20, -0.25f, -0.25f, 20, 0.25f, -0.25f, 20, 0.25f, 0.25f, 10, -0.25f, 0.25f, 20, -0.25f, -0.25f};

            //軸ボルト部分
            FrontScrew(partsGr);

            //頭部
            float r = (float)(0.7 * d);
            // kh and ke are the start and end angles in radians, as the loop below shows. Here
            // they span a full turn for an arc of radius 0.7d centred 0.82d above the base point.
            kh = 0;
            ke = 2 * Math.PI;
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.82 * d);
            En(partsGr, r);

            // This arc keeps the 0 to 2π range but uses r = 0.8d, centred 0.774d above the base.
            r = (float)(0.8 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.774 * d);
            En(partsGr, r);

            // Only kh changes, so this arc spans π to 2π and is drawn at the base point itself,
            // with r still 0.8d.
            kh = Math.PI;
            pointFCentre.Y = pointFx0y0.Y;
            En(partsGr, r);

            // This loop depends on the shared fields left by the steps above: r is still 0.8d and
            // kh..ke is π..2π. Reordering those steps changes the arc it walks. From π in steps of
            // 0.1 it runs 32 times.
            for (double angle = kh; angle <= ke; angle += 0.1)
            {
                // On the first pass angle = π, so X = -0.8d and Y = 0. With d = 10 the segment
                // runs at X = -8, from 7 above the base down to 1.5.
                pointFXY.X = (float)(r * Math.Cos(angle));
                pointFXY.Y = (float)(r * Math.Sin(angle) * 0.58);
                // pointFXY is unchanged while the centre drops from 0.7d to 0.15d, so each
                // DrawPixel/DrawLine pair joins the same offset at those two heights.
                pointFCentre.Y = (float)(pointFx0y0.Y + 0.7 * d);
                DrawPixel(partsGr);

                pointFCentre.Y = (float)(pointFx0y0.Y + 0.15 * d);
                DrawLine(partsGr);

            }


            //六角穴
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.82 * d);
            // The socket table is drawn about the same 0.82d height as the first arc. Its values
            // come in groups of three, each group starting with 10 or 20.
            DrawData(partsGr, data);
           
            //軸の線
            pointFCentre.Y = pointFx0y0.Y;
            // Shaft edges, measured from the base point: the left one at X = -0.5d from -0.4d down
            // to the end height, and the right one at X = 0.5d from that height back up to -0.3d.
            pointFXY.X = (float)(-0.5 * d);
            pointFXY.Y = (float)(-0.4 * d);
            DrawPixel(partsGr);

            // End height is (0.2d - l) × 0.82. With d = 8 and l = 30 it is -28.4 × 0.82 = -23.288.
            // The cast to float is applied before the 0.82f multiply.
            pointFXY.Y = (float)((0.2 * d) - l) * 0.82f;
            DrawLine(partsGr);

            pointFXY.X = (float)(0.5 * d);
            // Only X changes, so the right edge starts at the same end height as the left one
            // ends.
            DrawPixel(partsGr);

            pointFXY.Y = (float)(-0.3 * d);
            DrawLine(partsGr);

            //加工線
            GuideLine(partsGr, (float)l);

        }

        //六角穴付ボルト(裏)
        public void HoleBoltRear(Graphics partsGr)
        {

            //軸ボルト部分
            pointFCentre.Y = pointFx0y0.Y;
            RearScrew(partsGr);

            //頭部
            float r = (float)(0.8 * d);
            // The head arc runs from 2.3 to 7.2 rad, past 2π, a span of 4.9 rad. It is drawn at
            // pointFCentre as RearScrew leaves it.
            kh = 2.3f;
            ke = 7.2f;
            En(partsGr, r);

            //頭部下辺
            kh = (float)Math.PI;
            ke = 2 * (float)Math.PI;

            // The lower half of radius 0.8d sits 0.77d below the base, where the front view puts
            // its arcs above.
            pointFCentre.Y = (float)(pointFx0y0.Y - 0.77 * d);
            En(partsGr, r);

            // Same segment loop as the front view, but at heights -0.7d and -0.15d with a 0.577 Y
            // factor. It leaves pointFCentre.Y 0.15d below the base when GuideLine runs.
            for (double angle = kh; angle <= ke; angle += 0.1)
            {
                pointFXY.X = (float)(r * Math.Cos(angle));
                pointFXY.Y = (float)(r * Math.Sin(angle) * 0.577);
                pointFCentre.Y = (float)(pointFx0y0.Y - 0.7 * d);
                DrawPixel(partsGr);

                pointFCentre.Y = (float)(pointFx0y0.Y - 0.15 * d);
                DrawLine(partsGr);
            }


            //加工線
            GuideLine(partsGr, (float)(-1 * l));


        }

        //アイボルト(表)
        public void EyeBoltFront(Graphics partsGr)
        {
            //捩れる部分の図形データ
            float[] data = new float[] {
             10 , -0.38f , 0.56f , 20 , -0.20f , 0.63f  , 20 , -0.08f , 0.64f  ,
             20 , -0.04f , 0.60f   , 20 , -0.04f  , 0.56f  , 20 , -0.08f  , 0.40f  ,
             20 , -0.22f  , 0.14f  , 20 , -0.30f  , -0.02f , 20 , -0.36f  , -0.10f  ,
             20 , -0.44f  , -0.16f , 20 , -0.54f  , -0.20f , 20 , -0.66f  , -0.22f  ,
             10 , 0.27f   , 1.02f  , 20 , 0.17f   , 0.90f  , 20 , 0.04f   , 0.72f   ,
             20 , 0.04f  , 0.68f  , 20 , 0.08f  , 0.64f  , 20 , 0.70f  , 0.68f  ,
             20 , 0.78f  , 0.66f  , 20 , 0.98f  , 0.12f };

            //ねじの長さ
            l = (1.6 * d);

            //軸ボルト部分
            float r = (float)(1 * d);
            // l was just set to 1.6d. Because l is a shared field, that value stays for later
            // readers after this method returns. This first arc (r = d, 3.35 to 6.49 rad) uses
            // pointFCentre as the caller left it.
            kh = 3.35f;
            ke = 6.49f;
            En(partsGr, r);

            //首部
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.58 * d);
            // Two arcs of radius 0.8d centred 0.58d above the base, one over 1.25 to 2.68 rad and
            // one over 4.43 to 6.49 rad.
            r = (float)(0.8 * d);
            kh = 1.25f;
            ke = 2.68f;
            En(partsGr, r);

            kh = 4.43f;
            ke = 6.49f;
            En(partsGr, r);

            //捩れる部分
            pointFCentre.Y = pointFx0y0.Y;
            // The centre is put back at the base before the table, undoing the 0.58d offset.
            DrawData(partsGr, data);

            //前ボルト部分
            pointFCentre.Y = (float)(pointFx0y0.Y + 1.68 * d);
            // kt is 1.05 for both Enkan calls. The ring is centred 1.68d up, with radii 1.66d and
            // 0.4d.
            kt = 1.05;
            float r1 = (float)(1.66 * d);
            float r2 = (float)(0.4 * d);
            kh = -1.84f;
            ke = 3.44f;
            Enkan(partsGr, r1, r2);

            // Flipping r2 draws the second loop mirrored about the X axis.
            r2 = -r2;
            // The mirrored pass also takes a slightly wider angle range, -1.92 to 3.55.
            kh = -1.92f;
            ke = 3.55f;
            Enkan(partsGr, r1, r2);

            //ネジ部分
            kt = 0;
            // kt was zeroed just above, so the 1.05 does not carry into FrontScrew or later calls.
            // s = l - 0.5d = 1.1d; with d = 10, l = 16 and s = 11.
            s = l - (0.5 * d);
            FrontScrew(partsGr);

            //軸にネジ描画
            pointFXY.X = (float)(-0.5 * d);
            // Same shaft edges as in HoleBoltFront, except that both start at -0.5d.
            pointFXY.Y = (float)(-0.5 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)((0.2 * d) - l) * 0.82f;
            DrawLine(partsGr);

            pointFXY.X = (float)(0.5 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(-0.5 * d);
            DrawLine(partsGr);

            //加工線
            GuideLine(partsGr, (float)l);

        }

        //アイボルト(裏)
        public void EyeBoltRear(Graphics partsGr)
        {
            //捩れる部分の図形データ
            float[] data = new float[] {


                10,0.98f,-0.10f,20,0.78f,-0.68f,10,-0.25f,-1.02f,20,-0.30f,-0.9f,
                20,-0.36f,-0.82f,20,-0.48f,-0.68f,20,-0.6f,-0.58f,20,-0.68f,-0.53f,
                20,-0.76f,-0.52f,20,-0.82f,-0.54f,20,-0.98f,-0.1f
            };
                        

            //ねじの長さ
            l = (1.6 * d);

            //捩れる部分
            pointFCentre.Y = (float)(pointFx0y0.Y -0.58 * d);
            // l is set to 1.6d here too. The twist arc is centred 0.58d below the base, with
            // radius 0.8d, from 4.43 to 6.07 rad.
            float r = (float)(0.8 * d);
            kh = 4.43f;
            ke = 6.07f;
            En(partsGr, r);

            pointFCentre.Y = pointFx0y0.Y;
            DrawData(partsGr, data);

            //前ボルト部分
            pointFCentre.Y = (float)(pointFx0y0.Y -1.63 * d);
            // kt is 1.05 for both ring passes, centred 1.63d below the base, with r1 = 1.6d
            // against the front view's 1.66d.
            kt = 1.05;
            float r1 = (float)(1.6 * d);
            float r2 = (float)(0.4 * d);
            kh = 1.3f;
            ke = 6.3f;
            Enkan(partsGr, r1, r2);

            // As in the front view, the second pass negates r2, here over 1.22 to 5.85 rad.
            r2 = -r2;
            kh = 1.22f;
            ke = 5.85f;
            Enkan(partsGr, r1, r2);

            //軸ボルト部分
            kt = 0;
            pointFCentre.Y = pointFx0y0.Y;
            // ks = 0.58 is assigned here and stays after return. kt was zeroed just above.
            ks = 0.58;
            r = (float)(1 * d);
            kh = 2.09f;
            ke = 7.33f;
            En(partsGr, r);

            //ネジ部分
            s = l - (0.1 * d);
            // s = l - 0.1d = 1.5d, so with d = 10 it is 15, against the front view's 11.
            pointFCentre.Y = pointFx0y0.Y;
            RearScrew(partsGr);

            //加工線
            GuideLine(partsGr, (float)(-1 * l));


        }

        //ちょうボルト(表)
        public void TyouBoltFront(Graphics partsGr)
        {
            //捩れる部分の図形データ
            float[] data = new float[] {
            10, 0.32f, 1.38f, 20, 0.51f, 2.02f, 10, 1.45f, 2.86f,
            20, 1.72f, 2.7f, 10, 1.73f, 1.78f, 20, 0.92f, 0.36f,
            10, 0.66f, 1.18f, 20, 0.79f, 1.85f, 10, 0.76f, 1f,
            20, 0.98f, 0.12f, 10, -0.94f, 1.46f, 20, -0.66f, 1.30f,
            10, -0.49f, 1.06f, 20, -0.34f, 0.56f, 20, -0.50f, -0.50f,
            20, -1.46f, -0.08f, 20, -1.76f, 0.08f, };

            //軸ボルト部分
            s = l;
            // s is set to the full length l, unlike the eye bolt's shortened s.
            FrontScrew(partsGr);

            // Shaft edges from -0.5d down to (0.2d - l) × 0.82 and back up, as in the eye bolt.
            pointFXY.X = (float)(-0.5 * d);
            pointFXY.Y = (float)(-0.5 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)((0.2 * d) - l) * 0.82f;
            DrawLine(partsGr);

            pointFXY.X = (float)(0.5 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(-0.5 * d);
            DrawLine(partsGr);


            //捩れる部分
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.98 * d);
            // Twist arc of radius 0.76d, centred 0.98d above the base, from 4.25 to 8.76 rad, a
            // span of about 4.51 rad.
            float r = (float)(0.76 * d);
            kh = 4.25f;
            ke = 8.76f;
            En(partsGr, r);

            //前ボルト部分
            pointFCentre.X = (float)(pointFx0y0.X + 1.05 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y + 2.17 * d);
            r = (float)(0.8 * d);
            kh = 0;
            ke = 2.09f;
            kt = 1.05;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X + 1.33 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y + 2 * d);
            // Only kh changes, so this arc runs from -1.57 to 2.09, reusing ke from the step
            // above.
            kh = -1.57f;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X - 1.05 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.6 * d);
            kh = -0.55f;
            ke = (float)Math.PI;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X - 1.33 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.76 * d);
            // kh = 0, with ke still π from the step above.
            kh = 0;
            En(partsGr, r);


            // The whole point is copied back because the wing arcs moved X. Without this, the last
            // arc and the table would be drawn off to the side.
            pointFCentre = pointFx0y0;
            r = (float)(1 * d);
            kh = 4.19f;
            ke = 6.48f;
            // kt is zeroed before this final arc of radius d at the base, and stays 0 afterwards.
            kt = 0;
            En(partsGr, r);

            //図形データ描画
            DrawData(partsGr, data);

            //加工線
            GuideLine(partsGr, (float)l);

        }


        //ちょうボルト(裏)
        public void TyouBoltRear(Graphics partsGr)
        {
            //捩れる部分の図形データ
            float[] data = new float[] {
            10, 0.5f, 0.5f, 20, 1.46f, 0.08f, 20, 1.76f, -0.04f,
            20, 0.86f, 0.3f, 10, 0.98f, -0.10f, 20, 0.72f, -1.1f,
            10, 0.6f, -1.24f, 20, 0.94f, -1.42f, 10, 0.74f, -1.08f,
            20 , 0.82f , -1.29f , 20 , 0.88f , -1.36f , 20 , 0.94f , -1.42f ,
            10, -0.36f, -1.38f, 20, -0.5f, -2.02f, 10, -0.98f, -0.12f,
            20, -0.92f, -0.36f, 10, -0.86f, -0.28f, 20, -1.73f, -1.78f,
            10, -1.72f, -2.7f, 20, -1.45f, -2.86f, 10, -1.46f, -1.96f,
            20 , -0.50f , -0.50f , 20 , -0.33f , -1.38f };


            //軸ボルト部分
            s = l;
            // The centre is reset to the base before RearScrew.
            pointFCentre.Y = pointFx0y0.Y;
            RearScrew(partsGr);

            //捩れる部分
            float r = (float)(1 * d);
            // Arc of radius d from 2.09 to 7.33 rad, a span of 5.24, drawn at pointFCentre as
            // RearScrew leaves it.
            kh = 2.09f;
            ke = 7.33f;
            En(partsGr,r);

            pointFCentre.Y = (float)(pointFx0y0.Y -0.98 * d);
            r = (float)(0.76 * d);
            kh = 4.23f;
            ke = 6.27f;
            En(partsGr, r);

            //前ボルト部分
            pointFCentre.X = (float)(pointFx0y0.X - 1.32 * d);
            // Wing arcs centred below the base and to either side, with r = 0.8d and kt = 1.05.
            // Each kh/ke pair is set before its own En call.
            pointFCentre.Y = (float)(pointFx0y0.Y - 2 * d);
            r = (float)(0.8 * d);
            kh = 1.57f;
            ke = (float)Math.PI;
            kt = 1.05;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X - 1.05 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y - 2.16 * d);         
            kh = 1.577f;
            ke = 5.24f;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X + 1.35 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y - 0.72 * d);
            kh = (float)Math.PI;
            ke = 2 * (float)Math.PI;
            En(partsGr, r);

            //戻し
            kt = 0;
            // Both coordinates go back to the base and kt to 0 before the table, undoing the
            // wing-arc changes.
            pointFCentre = pointFx0y0;

            //図形データ描画
            DrawData(partsGr, data);

            //加工線
            GuideLine(partsGr, (float)(-1 * l));

        }


        //---------パーツ作成(裏)


        //ナット
        public void NutFront(Graphics partsGr)
        {
            //背面のナットの図形データ
            float[] data = new float[] {
            20,1.00f,0f,20,0.5f,-0.5f,20,-0.5f,-0.5f,
            20,-1.0f,0f,20,-1.0f,0.75f,10,-0.5f,0.25f,
            20,-0.5f,-0.5f,10,0.5f,0.25f,20,0.5f,-0.5f
            };


            //ボルト                       
            float r = (float)(0.82 * d);
            // The same r is passed to ScrewHole below, so the hole follows the head size.
            BoltHead(partsGr,r);

            //背面のナット
            pointFCentre.Y = pointFx0y0.Y;
                        
            //図形データ描画
            DrawData(partsGr, data);

            //ネジ穴
            ScrewHole(partsGr,r);


            //加工線
            GuideLine(partsGr, (float)d);
            // The guide pair d and -1.5d is shared by NutFront, NutRear and both lock nuts.
            GuideLine(partsGr, (float)(-1.5*d));

        }


        //ナット
        public void NutRear(Graphics partsGr)
        {
            //背面のナットの図形データ
            float[] data = new float[] {
            10,1 ,0,20,0.5f,0.5f,20,-0.5f,0.5f,
            20,-1,0,20,-0.5f,-0.5f,20,0.5f,-0.5f,
            20,1.0f,0f,20,1.0f,-0.75f,10,0.5f,-0.5f,
            20,0.5f,-1.25f,10,-0.5f,-0.5f,20,-0.5f,-1.25f,
            10,-1.0f,0f,20,-1.0f,-0.75f};



            //背面のナット
            float r = 0;

            //ネジ穴
            ScrewHole(partsGr, r);

            //図形データ描画
            DrawData(partsGr, data);

            //背面のナット
            pointFCentre.Y = (float)(pointFx0y0.Y -0.75*d);
            // ScrewHole was given r = 0, before any centre was set here, and then the table was
            // drawn. This lower half of radius d sits 0.75d below the base.
            r = (float)(1 * d);
            kh = (float)Math.PI;
            ke = 2 * (float)Math.PI;
            En(partsGr, r);

            //加工線
            GuideLine(partsGr, (float)d);
            // pointFCentre.Y is still 0.75d below the base when these guide lines are drawn.
            GuideLine(partsGr, (float)(-1.5 * d));

        }


        //ロックナット３種
        public void LockNut3(Graphics partsGr)
        {

            //ボルト頭
            float r = (float)(0.49 * d);
            // The head here is much smaller (0.49d) than in LockNut2 (0.82d), and r is reused for
            // the hole.
            BoltHead(partsGr, r);


            //ネジ穴
            ScrewHole(partsGr, r);

            //背面のナット
            pointFCentre.Y = (float)(pointFx0y0.Y +0.06 * d);
            // Lower half of radius d centred 0.06d above the base. The locking lines below are
            // measured from this centre, which is not reset.
            r = (float)(1 * d);
            kh = (float)Math.PI;
            ke = 2 * (float)Math.PI;
            En(partsGr, r);


            //回り止め

            pointFXY.X = (float)d;
            // The locking lines rise only 0.36d, against 0.69d in LockNut2.
            pointFXY.Y = (float)(0.36 * d);
            // The outer lines run at X = ±d between 0.36d and 0. The inner ones run at X = ±0.5d
            // between -0.5d and -0.14d.
            DrawPixel(partsGr);

            pointFXY.Y = 0;
            DrawLine(partsGr);

            pointFXY.X = (float)(-1 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(0.36 * d);
            DrawLine(partsGr);

            pointFXY.X = (float)(-0.50 * d);
            pointFXY.Y = (float)(-0.50 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(-0.14 * d);
            DrawLine(partsGr);

            pointFXY.X = (float)(0.50 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(-0.50 * d);
            DrawLine(partsGr);

            //加工線
            GuideLine(partsGr, (float)d);
            GuideLine(partsGr, (float)(-1.5 * d));

        }

        //ロックナット２種
        public void LockNut2(Graphics partsGr)
        {

            //ボルト頭
            float r = (float)(0.82 * d);
            // The same r = 0.82d goes to BoltHead and then to ScrewHole.
            BoltHead(partsGr, r);


            //ネジ穴
            ScrewHole(partsGr, r);

            //背面のナット
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.06 * d);
            // Same lower half at 0.06d as in LockNut3.
            r = (float)(1 * d);
            kh = (float)Math.PI;
            ke = 2 * (float)Math.PI;
            En(partsGr, r);


            //回り止め
            
            pointFXY.X = (float)d;
            // The outer lines rise to 0.69d and the inner ones to 0.19d. With d = 10 these are 6.9
            // and 1.9 above the 0.06d centre.
            pointFXY.Y = (float)(0.69 * d);
            DrawPixel(partsGr);

            pointFXY.Y = 0;
            DrawLine(partsGr);

            pointFXY.X = (float)(-1 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(0.69 * d);
            DrawLine(partsGr);

            pointFXY.X = (float)(-0.50 * d);
            pointFXY.Y = (float)(-0.50 * d);
            DrawPixel(partsGr);

            // The inner lines end above the centre here, whereas LockNut3 stops them at -0.14d.
            pointFXY.Y = (float)(0.19 * d);
            DrawLine(partsGr);

            pointFXY.X = (float)(0.50 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(-0.50 * d);
            DrawLine(partsGr);


            //加工線
            if(treeView1.SelectedNode.Text!="袋ナット(裏)" && treeView1.SelectedNode.Text!="溝付ナット(裏)")
            {
                // LockNut2 is also called from FukuroNutRear. When one of the two rear nut entries
                // is selected in the tree, only the lower marking line is drawn.
                GuideLine(partsGr, (float)d);
            }
            // This lower line is drawn whichever node is selected. The check above reads
            // SelectedNode.Text, so a node must be selected when LockNut2 runs.
            GuideLine(partsGr, (float)(-1.5 * d));

        }


        //袋ナット
        public void FukuroNutFront(Graphics partsGr)
        {
            //図形データ
            float[] dataSides={10,-0.76f,0.24f,20,-0.88f,0.11f , 20,-1 , -0.06f , 
                                  10,0.76f ,0.24f , 20,0.88f , 0.11f , 20,1 , -0.06f };

            // dataSides ends at (±1, -0.06), and dataHexagon starts and ends at those same two
            // points, so the two tables join.
            float[] dataHexagon = new float[] {
            10,-1.0f,-0.06f,
            20,-0.92f,-0.11f,20,-0.83f,-0.18f,20,-0.75f,-0.25f,
            20,-0.67f,-0.34f,20,-0.58f,-0.45f,20,-0.50f,-0.56f,
            20,-0.33f,-0.53f,20,-0.17f,-0.51f,20,0.0f,-0.5f,
            20,0.17f,-0.51f,20,0.33f,-0.53f,20,0.5f,-0.56f,
            20,0.58f,-0.45f,20,0.67f,-0.34f,20,0.75f,-0.25f,
            20,0.83f,-0.18f,20,0.92f,-0.11f,20,1.0f,-0.06f };

            //ボルト

            pointFCentre.Y = (float)(pointFx0y0.Y + 0.82 * d);

            // The top half (0 to π) is drawn with ks = 1 and the bottom half with ks = 0.58. Both
            // use r = 0.8d, 0.82d above the base, and ks is left at 0.58.
            float r = (float)(0.8 * d);
            kh = 0;
            ke = (float)Math.PI;
            ks = 1;
            En(partsGr, r);

            kh = (float)Math.PI;
            ke = 2 * (float)Math.PI;
            ks = 0.58;
            En(partsGr, r);


            //六角形描写
            DrawData(partsGr, dataSides);
            // dataSides holds the side edges and dataHexagon holds the lower hexagon curve. Both
            // use the +0.82d offset set above.
            DrawData(partsGr, dataHexagon);


            //穴部
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.06 * d);
            // Lower half of radius d at 0.06d, as in LockNut2, followed by the same 0.69d and
            // 0.19d locking lines.
            r = (float)(1 * d);
            kh = (float)Math.PI;
            ke = 2 * (float)Math.PI;
            En(partsGr, r);


            //回り止め
            pointFXY.X = (float)d;
            pointFXY.Y = (float)(0.69 * d);
            DrawPixel(partsGr);

            pointFXY.Y = 0;
            DrawLine(partsGr);

            pointFXY.X = (float)(-1 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(0.69 * d);
            DrawLine(partsGr);

            pointFXY.X = (float)(-0.50 * d);
            pointFXY.Y = (float)(-0.50 * d);
            DrawPixel(partsGr);

            pointFXY.Y = (float)(0.19 * d);
            DrawLine(partsGr);

            pointFXY.X = (float)(0.50 * d);
            DrawPixel(partsGr);

            // Unlike the lock nuts, only the upper guide line follows, and pointFCentre.Y stays at
            // 0.06d.
            pointFXY.Y = (float)(-0.50 * d);
            DrawLine(partsGr);

            //加工線
            GuideLine(partsGr, (float)d);

        }

        //袋ナット
        public void FukuroNutRear(Graphics partsGr)
        {

            //ボルト

            float r = (float)(0.8 * d);
            // This arc uses pointFCentre as the caller left it, with ks = 1 over 3.59 to 5.89 rad.
            kh = 3.59f;
            ke = 5.89f;
            ks = 1;
            En(partsGr, r);


            // ks is put back to 0.58 before LockNut2 so that its shapes do not keep the 1 used
            // just above.
            ks = 0.58;


            //回り止めナット
            LockNut2(partsGr);

        }

        //ちょうナット(表)
        public void TyouNutFront(Graphics partsGr)
        {

            //捩れる部分の図形データ
            float[] data = new float[] {
            10, 0.32f, 1.38f, 20, 0.51f, 2.02f, 10, 1.45f, 2.86f,
            20, 1.72f, 2.7f, 10, 1.73f, 1.78f, 20, 0.92f, 0.36f,
            10, 0.66f, 1.18f, 20, 0.79f, 1.85f, 10, 0.76f, 1f,
            20, 0.98f, 0.12f, 10, -0.94f, 1.46f, 20, -0.66f, 1.30f,
            10, -0.49f, 1.06f, 20, -0.34f, 0.56f, 20, -0.50f, -0.50f,
            20, -1.46f, -0.08f, 20, -1.76f, 0.08f, };

            //ボルト部
            float r = (float)(0.5 * d);
            // Four arcs of radius 0.5d, each 0.16d lower than the last. After the first, each
            // range is centred on π/2 (0.28 + 2.86, 0.61 + 2.53 and 1.02 + 2.12 each sum to about
            // π), shrinking from 2.58 to 1.10 rad.
            kh = 3.71f;
            ke = 9.14f;

            pointFCentre.Y = (float)(pointFx0y0.Y +0.98 * d);
            En(partsGr, r);

            // -= moves the centre from its current height, so these steps depend on the 0.98d set
            // above, giving 0.82d, 0.66d and then 0.50d.
            pointFCentre.Y -= (float)(0.16 * d);
            kh = 0.28f;
            ke = 2.86f;
            En(partsGr, r);

            pointFCentre.Y -= (float)(0.16 * d);
            kh = 0.61f;
            ke = 2.53f;
            En(partsGr, r);

            pointFCentre.Y -= (float)(0.16 * d);
            kh = 1.02f;
            ke = 2.12f;
            En(partsGr, r);

            //捩れる部分
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.98 * d);
            // From here the values and the table are the same as in TyouBoltFront's twist and wing
            // arcs.
            r = (float)(0.76 * d);

            kh = 4.25f;
            ke = 8.76f;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X + 1.05 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y + 2.17 * d);
            r = (float)(0.8 * d);
            kh = 0;
            ke = 2.09f;
            kt = 1.05;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X + 1.33 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y + 2 * d);
            kh = -1.57f;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X - 1.05 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.6 * d);
            kh = -0.55f;
            ke = (float)Math.PI;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X - 1.33 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.76 * d);
            kh = 0;
            En(partsGr, r);


            // Both coordinates are restored because the wing arcs moved X.
            pointFCentre = pointFx0y0;
            r = (float)(1 * d);
            kh = 4.19f;
            ke = 6.48f;
            kt = 0;
            En(partsGr, r);

            //図形データ描画
            DrawData(partsGr, data);

            //加工線
            GuideLine(partsGr, (float)d);

        }

        //ちょうナット(裏)
        public void TyouNutRear(Graphics partsGr)
        {

            //捩れる部分の図形データ
            float[] data = new float[] {
            10, 0.5f, 0.5f, 20, 1.46f, 0.08f, 20, 1.76f, -0.04f,
            20, 0.86f, 0.3f, 10, 0.98f, -0.10f, 20, 0.72f, -1.1f,
            10, 0.6f, -1.24f, 20, 0.94f, -1.42f, 10, 0.74f, -1.08f,
            20 , 0.82f , -1.29f , 20 , 0.88f , -1.36f , 20 , 0.94f , -1.42f ,
            10, -0.36f, -1.38f, 20, -0.5f, -2.02f, 10, -0.98f, -0.12f,
            20, -0.92f, -0.36f, 10, -0.86f, -0.28f, 20, -1.73f, -1.78f,
            10, -1.72f, -2.7f, 20, -1.45f, -2.86f, 10, -1.46f, -1.96f,
            20 , -0.50f , -0.50f , 20 , -0.33f , -1.38f };


            //ボルト部

            float r = 0;

            // r is passed as 0 here, the same as in NutRear.
            ScrewHole(partsGr, r);


            // ScrewHole was given r = 0. This arc spans 0 to 2π with radius d.
            r = (float)(1 * d);
            kh = 0;
            ke = 2 * (float)Math.PI  ;
            En(partsGr,r);

            // From here the arcs, reset and table match TyouBoltRear.
            pointFCentre.Y = (float)(pointFx0y0.Y -0.98 * d);
            r = (float)(0.76 * d);
            kh = 4.23f;
            ke = 6.27f;
            En(partsGr, r);

            //前ボルト部分
            pointFCentre.X = (float)(pointFx0y0.X - 1.32 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y - 2 * d);
            r = (float)(0.8 * d);
            kh = 1.57f;
            ke = (float)Math.PI;
            kt = 1.05;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X - 1.05 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y - 2.16 * d);
            kh = 1.577f;
            ke = 5.24f;
            En(partsGr, r);

            pointFCentre.X = (float)(pointFx0y0.X + 1.35 * d);
            pointFCentre.Y = (float)(pointFx0y0.Y - 0.72 * d);
            kh = (float)Math.PI;
            ke = 2 * (float)Math.PI;
            En(partsGr, r);

            //戻し
            kt = 0;
            // The only guide line is at -1.5d.
            pointFCentre = pointFx0y0;

            //図形データ描画
            DrawData(partsGr, data);

            //加工線
            GuideLine(partsGr, (float)(-1.5 * d));
        }



        //溝付ナット
        public void SlottedNutFront(Graphics partsGr)
        {
            //六角ナット
            NutFront(partsGr);

            //割りピンの溝（6面の中央から穴まで）
            float w = (float)(0.14 * d);
            // depth = 0.3d × 0.82; with d = 10 it is 2.46.
            float depth = (float)(0.3 * d * 0.82);
            // The inner corners sit w to each side of the ray, at a distance of sqrt(rin² + w²) =
            // 0.5d: 0.48² + 0.14² = 0.2304 + 0.0196 = 0.25. This needs w < 0.5d, or the root is of
            // a negative number.
            float rin = (float)Math.Sqrt(0.25 * d * d - w * w);
            // The outer corners lie at sqrt(0.866² + 0.14²)d, about 0.877d, from the centre.
            float rout = (float)(0.866 * d);
            // The slots are drawn about a centre 0.82d above the base.
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.82 * d);
            for (int k = 0; k < 6; k++)
            {
                // a = π/6 + kπ/3 gives 30°, 90°, 150°, 210°, 270° and 330°, six directions 60°
                // apart. sin a is negative only for k = 3, 4 and 5.
                double a = Math.PI / 6 + k * Math.PI / 3;
                float c = (float)Math.Cos(a);
                float sn = (float)Math.Sin(a);

                // (sn, -c) is perpendicular to the ray (c, sn), so ±w along it gives the slot's
                // two long sides. Y is scaled by ks, whatever value it holds on entry.
                pointFXY.X = rin * c + w * sn;
                pointFXY.Y = (float)((rin * sn - w * c) * ks);
                DrawPixel(partsGr);
                pointFXY.X = rout * c + w * sn;
                pointFXY.Y = (float)((rout * sn - w * c) * ks);
                DrawLine(partsGr);

                // The slots in the three front faces show as notches down the face.
                if (sn < 0)
                {
                    // The notch goes down by depth, across to the other side's outer corner
                    // (lowered by the same depth), then back up.
                    pointFXY.Y -= depth;
                    DrawLine(partsGr);
                    pointFXY.X = rout * c - w * sn;
                    pointFXY.Y = (float)((rout * sn + w * c) * ks) - depth;
                    DrawLine(partsGr);
                    pointFXY.Y += depth;
                    DrawLine(partsGr);
                }
                else
                {
                    // DrawPixel starts from the other outer corner, so no line is drawn across the
                    // outer end.
                    pointFXY.X = rout * c - w * sn;
                    pointFXY.Y = (float)((rout * sn + w * c) * ks);
                    DrawPixel(partsGr);
                }
                // Both branches end at the other side's outer corner. This draws the second long
                // side back to the inner end, which is left open.
                pointFXY.X = rin * c - w * sn;
                pointFXY.Y = (float)((rin * sn + w * c) * ks);
                DrawLine(partsGr);
            }
            // The centre goes back to the base so that later calls do not inherit the 0.82d
            // offset.
            pointFCentre.Y = pointFx0y0.Y;
        }

        //溝付ナット
        public void SlottedNutRear(Graphics partsGr)
        {
            // The slots are on the underside; the three in the front faces show as notches up
            // from the lower edge, which LockNut2 draws as the ellipse of radius d at 0.06d.
            float w = (float)(0.14 * d);
            // depth equals the front view's value, 2.46 for d = 10.
            float depth = (float)(0.3 * d * 0.82);
            pointFCentre.Y = pointFx0y0.Y;
            // Only k = 3 to 5, the three directions with negative sine (210°, 270°, 330°).
            for (int k = 3; k < 6; k++)
            {
                double a = Math.PI / 6 + k * Math.PI / 3;
                float c = (float)Math.Cos(a);
                float sn = (float)Math.Sin(a);

                // The slot sides sit at X = 0.866d·cos a ± w·sin a, the same X as the front slots'
                // outer corners.
                pointFXY.X = (float)(0.866 * d * c + w * sn);
                // Y lies on the lower half of an ellipse of radius d, centred at 0.06d, with Y
                // scale ks. With d = 10, ks = 0.58 and k = 4, X = -1.4 and Y = 0.6 - 0.58 × 9.90 ≈
                // -5.14. |X| is at most 0.82d here, so the root is real.
                pointFXY.Y = (float)(0.06 * d - ks * Math.Sqrt(d * d - pointFXY.X * pointFXY.X));
                DrawPixel(partsGr);
                // Up by depth, so the notch rises from the lower edge.
                pointFXY.Y += depth;
                DrawLine(partsGr);
                // The other side's Y is recomputed on the same curve before depth is added, so the
                // notch top follows the edge.
                pointFXY.X = (float)(0.866 * d * c - w * sn);
                pointFXY.Y = (float)(0.06 * d - ks * Math.Sqrt(d * d - pointFXY.X * pointFXY.X)) + depth;
                DrawLine(partsGr);
                // After this down stroke, LockNut2 draws the nut itself. The slots depend only on
                // d and ks, not on anything LockNut2 sets.
                pointFXY.Y -= depth;
                DrawLine(partsGr);
            }

            //六角ナット（裏）
            LockNut2(partsGr);
        }
    }
}
