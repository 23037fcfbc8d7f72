/*
 * Draws projected line outlines of toothed wheels and ball bearings onto a Graphics, computing
 * radii and heights from the form's fields dl, dn, l, s, kn and scope before emitting points.
 * Every method writes a point into the shared field pointFXY, then calls DrawPixel for the first
 * point of a run and DrawLine for each point after it. Moving pointFCentre shifts where the
 * following points and En calls land. En is called only after kh and ke are set, so each call
 * depends on the values left by the lines before it. Circle offsets in Y are scaled by the sine of
 * a 0.6154 rad (35.27 degree) angle, about 0.577, and heights by its cosine, about 0.8165. The
 * methods leave pointFCentre, pointFXY, kh and ke changed, and Sprocket also writes two
 * numeric-up-down texts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _3DPartsDraw {
    public partial class Form1 : Form {
        /// <summary>
        /// Draws a cylinder of length l with a kn-tooth profile at each end and helical edge lines
        /// between them. The order is centre lines, then circles of radius 0.5*dn at both ends,
        /// then the two end profiles, then one group of four helices per tooth. Later steps move
        /// pointFCentre.Y to the top end (pointFx0y0.Y + 0.5*l*cosIso) or the bottom end (minus the
        /// same amount) before drawing.
        /// </summary>
        public void Worm(Graphics partsGr) {
            double isoAngle = 35.266998291015625;
            double leadLength;
            // 0.017453 converts degrees to radians, so sinIso is about 0.577 and cosIso about
            // 0.8165; Y offsets on circles are scaled by sinIso and lengths along the axis by
            // cosIso.
            double sinIso = Math.Sin(isoAngle * 0.01745299994945526);
            double cosIso = Math.Cos(isoAngle * 0.01745299994945526);
            // These centre lines use pointFCentre as the caller left it: a horizontal line at Y =
            // 0, a vertical line from 0.5*l to -0.5*l, and a horizontal line at -0.5*l*cosIso.
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            pointFXY.X = 0;
            pointFXY.Y = (float)(0.5 * l);
            DrawPixel(partsGr);
            pointFXY.Y = -pointFXY.Y;
            DrawLine(partsGr);
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y *= (float)cosIso;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.5 * l * cosIso);
            // Horizontal line of width s, drawn after pointFCentre.Y has already been moved to the
            // top end.
            pointFXY.X = (float)(-0.5 * s);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(0.5 * s);
            DrawLine(partsGr);
            float radius = (float)(0.5 * dn);
            // En reads kh and ke, so they are set first; this same pair is reused for the bottom
            // end circle.
            kh = 0;
            ke = 6.28000020980835;
            En(partsGr, radius);
            pointFCentre.Y = (float)(pointFx0y0.Y - 0.5 * l * cosIso);
            En(partsGr, radius);
            // The root radius sits 1.2*dl inside half of s and the outer radius sits dl outside
            // it; for example, s = 20 and dl = 2 give rootRadius 7.6 and outerRadius 12.
            float rootRadius = (float)(0.5 * s - 1.2000000476837158 * dl);
            float outerRadius = (float)(0.5 * s + dl);
            pointFCentre.Y = (float)(pointFx0y0.Y + l * 0.5 * cosIso);
            double startAngle = 0;
            // One pass per tooth, with the angle stepping down by 6.283/kn. The bound 6.284 is
            // just past kn such steps, so for a whole kn the loop runs kn+1 times and the last
            // pass retraces the first tooth, closing the outline.
            for (double toothAngle = startAngle; toothAngle >= startAngle - 6.283999919891357; toothAngle -= 6.2829999923706055 / kn) {
                radius = outerRadius;
                kh = toothAngle;
                // Each tooth spans 2π/kn: an outer arc over 2.09/kn, a flank down to the root at
                // π/kn, a root arc to 5.24/kn, and a flank back out at a full pitch. With kn = 4
                // the outer arc covers 0.52 rad, drawn as six points 0.1 rad apart.
                ke = toothAngle - 2.0899999141693115 / kn;
                for (double arcAngle = kh; arcAngle >= ke; arcAngle -= 0.10000000149011612) {
                    pointFXY.X = (float)(radius * Math.Cos(arcAngle));
                    pointFXY.Y = (float)(radius * Math.Sin(arcAngle) * sinIso);
                    // arcAngle starts exactly at kh, so only the first point of each arc goes
                    // through DrawPixel.
                    if (arcAngle == kh) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                }
                // Flank: a straight line from the end of the outer arc down to the root circle at
                // toothAngle - π/kn.
                pointFXY.X = (float)(rootRadius * Math.Cos(toothAngle - 3.1419999599456787 / kn));
                pointFXY.Y = (float)(rootRadius * Math.Sin(toothAngle - 3.1419999599456787 / kn) * sinIso);
                DrawLine(partsGr);
                radius = rootRadius;
                kh = toothAngle - 3.1419999599456787 / kn;
                ke = toothAngle - 5.239999771118164 / kn;
                for (double arcAngle = kh; arcAngle >= ke; arcAngle -= 0.10000000149011612) {
                    pointFXY.X = (float)(radius * Math.Cos(arcAngle));
                    pointFXY.Y = (float)(radius * Math.Sin(arcAngle) * sinIso);
                    if (arcAngle == kh) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                }
                // Closing flank up to the outer radius at 2π/kn past toothAngle, which is where
                // the next pass begins its outer arc.
                pointFXY.X = (float)(outerRadius * Math.Cos(toothAngle - 6.283199787139893 / kn));
                pointFXY.Y = (float)(outerRadius * Math.Sin(toothAngle - 6.283199787139893 / kn) * sinIso);
                DrawLine(partsGr);
            }
            // leadLength is π*dl*kn, and the far-end profile is turned by -2π*l/leadLength. For
            // example, dl = 2, kn = 2 and l = 6.2832 give leadLength 12.566 and startAngle -π.
            leadLength = 3.1415998935699463 * dl * kn;
            startAngle = l / leadLength * -6.283199787139893;
            pointFCentre.Y = (float)(pointFx0y0.Y - l * 0.5 * cosIso);
            // Same profile as at the top end, shifted by startAngle and drawn at the bottom end.
            for (double toothAngle = startAngle; toothAngle >= startAngle - 6.283999919891357; toothAngle -= 6.2829999923706055 / kn) {
                radius = outerRadius;
                kh = toothAngle;
                ke = toothAngle - 2.0899999141693115 / kn;
                for (double arcAngle = kh; arcAngle >= ke; arcAngle -= 0.10000000149011612) {
                    pointFXY.X = (float)(radius * Math.Cos(arcAngle));
                    pointFXY.Y = (float)(radius * Math.Sin(arcAngle) * sinIso);
                    if (arcAngle == kh) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                }
                pointFXY.X = (float)(rootRadius * Math.Cos(toothAngle - 3.1419999599456787 / kn));
                pointFXY.Y = (float)(rootRadius * Math.Sin(toothAngle - 3.1419999599456787 / kn) * sinIso);
                DrawLine(partsGr);
                radius = rootRadius;
                kh = toothAngle - 3.1419999599456787 / kn;
                ke = toothAngle - 5.239999771118164 / kn;
                for (double arcAngle = kh; arcAngle >= ke; arcAngle -= 0.10000000149011612) {
                    pointFXY.X = (float)(radius * Math.Cos(arcAngle));
                    pointFXY.Y = (float)(radius * Math.Sin(arcAngle) * sinIso);
                    if (arcAngle == kh) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                }
                pointFXY.X = (float)(outerRadius * Math.Cos(toothAngle - 6.283199787139893 / kn));
                pointFXY.Y = (float)(outerRadius * Math.Sin(toothAngle - 6.283199787139893 / kn) * sinIso);
                DrawLine(partsGr);
            }
            // The bound 6.28 is just under kn steps of 6.2832/kn, so for a whole kn this loop runs
            // kn times, drawing one group of four helices per tooth.
            for (double helixStart = 0; helixStart >= -6.28000020980835; helixStart -= 6.283199787139893 / kn) {
                radius = outerRadius;
                double helixAngle = helixStart;
                pointFCentre.Y = (float)(pointFx0y0.Y + 0.5 * l * cosIso);
                // Each helix walks pointFCentre.Y from the top end to the bottom end in steps of
                // leadLength*cosIso/50, while helixAngle drops 0.1257 (2π/50) per step. One lead
                // of travel therefore makes one full turn, which matches the startAngle twist of
                // the bottom profile.
                for (; pointFCentre.Y >= pointFx0y0.Y - 0.5 * l * cosIso; pointFCentre.Y -= (float)(leadLength * cosIso / 50)) {
                    pointFXY.X = (float)(radius * Math.Cos(helixAngle));
                    pointFXY.Y = (float)(radius * Math.Sin(helixAngle) * sinIso);
                    // The first step always takes DrawPixel, because pointFCentre.Y was just set
                    // to this same float value; the second test can also restart the run on steps
                    // below pointFx0y0.Y.
                    if (pointFCentre.Y == (float)(pointFx0y0.Y + 0.5 * l * cosIso) || (pointFCentre.Y < pointFx0y0.Y && pointFXY.Y > pointFCentre.Y)) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                    helixAngle -= 0.1256999969482422;
                }
                // Second outer-radius helix at -1.95/kn, just inside the end of the 2.09/kn outer
                // arc of the end profiles.
                helixAngle = helixStart - 1.9500000476837158 / kn;
                pointFCentre.Y = (float)(pointFx0y0.Y + 0.5 * l * cosIso);
                for (; pointFCentre.Y >= pointFx0y0.Y - 0.5 * l * cosIso; pointFCentre.Y -= (float)(leadLength * cosIso / 50)) {
                    pointFXY.X = (float)(radius * Math.Cos(helixAngle));
                    pointFXY.Y = (float)(radius * Math.Sin(helixAngle) * sinIso);
                    if (pointFCentre.Y == (float)(pointFx0y0.Y + 0.5 * l * cosIso) || (pointFCentre.Y < pointFx0y0.Y && pointFXY.Y > pointFCentre.Y)) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                    helixAngle -= 0.1256999969482422;
                }
                // Root-radius helices at -3/kn and -5.1/kn, both lying inside the π/kn to 5.24/kn
                // range of the root arc at the ends.
                radius = rootRadius;
                helixAngle = helixStart - 3 / kn;
                pointFCentre.Y = (float)(pointFx0y0.Y + 0.5 * l * cosIso);
                for (; pointFCentre.Y >= pointFx0y0.Y - 0.5 * l * cosIso; pointFCentre.Y -= (float)(leadLength * cosIso / 50)) {
                    pointFXY.X = (float)(radius * Math.Cos(helixAngle));
                    pointFXY.Y = (float)(radius * Math.Sin(helixAngle) * sinIso);
                    if (pointFCentre.Y == (float)(pointFx0y0.Y + 0.5 * l * cosIso) || (pointFCentre.Y < pointFx0y0.Y && pointFXY.Y > pointFCentre.Y)) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                    helixAngle -= 0.1256999969482422;
                }
                helixAngle = helixStart - 5.099999904632568 / kn;
                pointFCentre.Y = (float)(pointFx0y0.Y + 0.5 * l * cosIso);
                for (; pointFCentre.Y >= pointFx0y0.Y - 0.5 * l * cosIso; pointFCentre.Y -= (float)(leadLength * cosIso / 50)) {
                    pointFXY.X = (float)(radius * Math.Cos(helixAngle));
                    pointFXY.Y = (float)(radius * Math.Sin(helixAngle) * sinIso);
                    if (pointFCentre.Y == (float)(pointFx0y0.Y + 0.5 * l * cosIso) || (pointFCentre.Y < pointFx0y0.Y && pointFXY.Y > pointFCentre.Y)) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                    helixAngle -= 0.1256999969482422;
                }
            }
        }
        /// <summary>
        /// Draws a wheel of l saw teeth with outer radius 0.5*dl and a bore of radius 0.5*dn, as
        /// two faces s*cosIso apart. The upper face gets a full tooth ring; the lower face gets
        /// only the teeth that start between 3.04 rad and 2π, each joined to the upper face by a
        /// vertical edge.
        /// </summary>
        public void Ratchet(Graphics partsGr) {
            // 0.6154 rad is the same angle as the 35.267 degrees used in Worm.
            double isoAngle = 0.6154090762138367;
            float outerRadius = (float)dl * 0.5f;
            float boreRadius = (float)dn * 0.5f;
            double sinIso = Math.Sin(isoAngle);
            double cosIso = Math.Cos(isoAngle);
            // Tooth depth is 0.52*outerRadius*sin(2π/l); for example, l = 12 gives sin(0.5236) =
            // 0.5, so rootRadius is 0.74*outerRadius.
            float rootRadius = (float)(outerRadius - 0.52f * outerRadius * Math.Sin(6.2829999923706055 / l));
            // Horizontal lines at Y = 0 and Y = s*cosIso and a vertical line from outerRadius down
            // to 0, all drawn with pointFCentre as the caller left it.
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(s * cosIso);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);
            pointFXY.X = 0;
            pointFXY.Y = outerRadius;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            // Bore circle on the upper face with kh 0 and ke 2π; the lower face bore then uses kh
            // 0.4 and ke 2.74 instead.
            pointFCentre.Y = (float)(pointFx0y0.Y + s * cosIso);
            float radius = boreRadius;
            kh = 0;
            ke = 6.2831854820251465;
            En(partsGr, radius);
            pointFCentre.Y = pointFx0y0.Y;
            kh = 0.4000000059604645;
            ke = 2.740000009536743;
            En(partsGr, radius);
            // ke also serves as this loop's end angle. 9.32 is just under 3.04 + 2π, so for a
            // whole l the loop draws l teeth without repeating the first.
            ke = 9.319999694824219;
            pointFCentre.Y = (float)(pointFx0y0.Y + s * cosIso);
            for (double toothAngle = 3.0399999618530273; toothAngle <= ke; toothAngle += 6.2829999923706055 / l) {
                float startX = (float)(outerRadius * Math.Cos(toothAngle));
                float startY = (float)(outerRadius * Math.Sin(toothAngle) * sinIso);
                // Only the first tooth needs startX and startY; on later passes pointFXY still
                // holds the previous tooth's last point, which already lies on the outer circle at
                // this toothAngle.
                if (toothAngle == 3.0399999618530273) {
                    pointFXY.X = startX;
                    pointFXY.Y = startY;
                    DrawPixel(partsGr);
                } else {
                    DrawLine(partsGr);
                }
                // Tooth shape: a short outer land of 0.63/l rad, a slope down to rootRadius at one
                // full pitch (2π/l), then a straight rise back to outerRadius at that same angle.
                pointFXY.X = (float)(outerRadius * Math.Cos(toothAngle + 0.6299999952316284 / l));
                pointFXY.Y = (float)(outerRadius * Math.Sin(toothAngle + 0.6299999952316284 / l) * sinIso);
                DrawLine(partsGr);
                pointFXY.X = (float)(rootRadius * Math.Cos(toothAngle + 6.2829999923706055 / l));
                pointFXY.Y = (float)(rootRadius * Math.Sin(toothAngle + 6.2829999923706055 / l) * sinIso);
                DrawLine(partsGr);
                pointFXY.X = (float)(outerRadius * Math.Cos(toothAngle + 6.2829999923706055 / l));
                pointFXY.Y = (float)(outerRadius * Math.Sin(toothAngle + 6.2829999923706055 / l) * sinIso);
                DrawLine(partsGr);
                // True only on the lower face, where pointFCentre.Y equals pointFx0y0.Y. A
                // vertical edge of height s*cosIso rises from the tooth tip, then DrawPixel
                // restarts the run back at the tip so the next tooth continues from there.
                if (pointFCentre.Y == pointFx0y0.Y) {
                    pointFXY.Y += (float)(s * cosIso);
                    DrawLine(partsGr);
                    pointFXY.Y = (float)(outerRadius * Math.Sin(toothAngle + 6.2829999923706055 / l) * sinIso);
                    DrawPixel(partsGr);
                }
            }
            // The lower face loop ends at 2π instead of 9.32, so it covers only the teeth starting
            // between 3.04 and 2π; for example, l = 12 gives seven passes.
            pointFCentre.Y = pointFx0y0.Y;
            ke = 6.2831854820251465;
            for (double toothAngle = 3.0399999618530273; toothAngle <= ke; toothAngle += 6.2829999923706055 / l) {
                float startX = (float)(outerRadius * Math.Cos(toothAngle));
                float startY = (float)(outerRadius * Math.Sin(toothAngle) * sinIso);
                if (toothAngle == 3.0399999618530273) {
                    pointFXY.X = startX;
                    pointFXY.Y = startY;
                    DrawPixel(partsGr);
                } else {
                    DrawLine(partsGr);
                }
                pointFXY.X = (float)(outerRadius * Math.Cos(toothAngle + 0.6299999952316284 / l));
                pointFXY.Y = (float)(outerRadius * Math.Sin(toothAngle + 0.6299999952316284 / l) * sinIso);
                DrawLine(partsGr);
                pointFXY.X = (float)(rootRadius * Math.Cos(toothAngle + 6.2829999923706055 / l));
                pointFXY.Y = (float)(rootRadius * Math.Sin(toothAngle + 6.2829999923706055 / l) * sinIso);
                DrawLine(partsGr);
                pointFXY.X = (float)(outerRadius * Math.Cos(toothAngle + 6.2829999923706055 / l));
                pointFXY.Y = (float)(outerRadius * Math.Sin(toothAngle + 6.2829999923706055 / l) * sinIso);
                DrawLine(partsGr);
                if (pointFCentre.Y == pointFx0y0.Y) {
                    pointFXY.Y += (float)(s * cosIso);
                    DrawLine(partsGr);
                    pointFXY.Y = (float)(outerRadius * Math.Sin(toothAngle + 6.2829999923706055 / l) * sinIso);
                    DrawPixel(partsGr);
                }
            }
        }
        /// <summary>
        /// Draws a sprocket with l teeth on a pitch circle of radius 0.5*dl, as a lower and an
        /// upper tooth outline thickness*cosIso apart, each tooth with a roller seat arc, plus
        /// vertical tip edges between the outlines. It also writes the rounded pitch and thickness
        /// to two numeric-up-down controls.
        /// </summary>
        public void Sprocket(Graphics partsGr) {
            double pitchRadius = dl * 0.5;
            double boreRadius = dn * 0.5;
            double isoAngle = 0.6154090762138367;
            double sinIso = Math.Sin(isoAngle);
            double cosIso = Math.Cos(isoAngle);
            double offset;
            // pitch is the chord between neighbouring teeth on the pitch circle. For example, dl =
            // 100 and l = 20 give pitchRadius 50, pitch 15.64, thickness 7.82, tipRadius 53.13,
            // shoulderRadius 51.1 and rollerRadius 4.69.
            double pitch = pitchRadius * Math.Sin(3.1419999599456787 / l) * 2;
            double thickness = 0.5 * pitch;
            double tipRadius = pitchRadius + 0.20000000298023224 * pitch;
            double shoulderRadius = pitchRadius + 0.07000000029802322 * pitch;
            double rollerRadius = 0.30000001192092896 * pitch;
            // Rounded to one decimal and then converted with ToString in the current culture, so
            // the example shows 15.6 and 7.8.
            double rounded = Math.Round(pitch, 1);
            makisuNumericUpDown.Text = rounded.ToString();
            rounded = Math.Round(thickness, 1);
            atusa4NumericUpDown.Text = rounded.ToString();
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            // Like the axis line just drawn, this bore arc uses pointFCentre as it stood on entry;
            // kh 0.3 stays set for the upper bore arc, which changes only ke.
            float radius = (float)boreRadius;
            kh = 0.30000001192092896;
            ke = 2.8399999141693115;
            En(partsGr, radius);
            pointFXY.X = 0;
            pointFXY.Y = (float)pitchRadius;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            // Upper face level, thickness*cosIso above pointFx0y0; the bore arc here keeps kh 0.3
            // with ke raised to 6.583, and a second axis line follows it.
            pointFCentre.Y = (float)(pointFx0y0.Y + thickness * cosIso);
            ke = 6.583000183105469;
            En(partsGr, radius);
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            pointFCentre = pointFx0y0;
            // Lower face: toothAngle runs from 0.7 down to -3.64 in steps of 2π/l, giving 14
            // passes with l = 20, while the upper loop below runs on to -5.6.
            for (double toothAngle = 0.699999988079071; toothAngle >= -3.640000104904175; toothAngle += -6.2829999923706055 / l) {
                radius = (float)shoulderRadius;
                // Per tooth: a shoulder point at -2.2/l, then two tip points at -2.83/l and
                // -3.46/l drawn with pointFCentre.Y raised by 0.2*thickness*cosIso, then back to
                // the face level for a shoulder point at -4.08/l.
                offset = -2.200000047683716 / l;
                if (toothAngle == 0.699999988079071) {
                    pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                    pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                    DrawPixel(partsGr);
                } else {
                    pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                    pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                    DrawLine(partsGr);
                }
                pointFCentre.Y = (float)(pointFx0y0.Y + 0.20000000298023224 * thickness * cosIso);
                radius = (float)tipRadius;
                offset = -2.8299999237060547 / l;
                pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                DrawLine(partsGr);
                offset = -3.4600000381469727 / l;
                pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                DrawLine(partsGr);
                pointFCentre.Y = pointFx0y0.Y;
                radius = (float)shoulderRadius;
                offset = -4.079999923706055 / l;
                pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                DrawLine(partsGr);
                // Roller seat: pointFCentre moves to the pitch-circle point one pitch (2π/l)
                // behind toothAngle, and an arc of rollerRadius sweeps around it from
                // toothAngle+2.2 to toothAngle+3.85.
                pointFCentre.X = (float)(pointFx0y0.X + pitchRadius * Math.Cos(toothAngle - 6.2829999923706055 / l));
                pointFCentre.Y = (float)(pointFx0y0.Y + pitchRadius * Math.Sin(toothAngle - 6.2829999923706055 / l) * sinIso);
                // The step grows as rollerRadius*scope shrinks; with rollerRadius 4.69 and scope 1
                // it is 0.1 + 0.107 = 0.207 rad, giving eight points over the 1.65 rad arc.
                for (double arcAngle = 2.200000047683716 + toothAngle; arcAngle <= 3.8499999046325684 + toothAngle; arcAngle += 0.10000000149011612 + 0.5 / rollerRadius / scope) {
                    pointFXY.X = (float)(rollerRadius * Math.Cos(arcAngle));
                    pointFXY.Y = (float)(rollerRadius * Math.Sin(arcAngle) * sinIso);
                    DrawLine(partsGr);
                }
                // A full reset is needed because pointFCentre.X was moved for the roller arc.
                pointFCentre = pointFx0y0;
            }
            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = (float)(pointFx0y0.Y + thickness * cosIso);
            // Upper face: the same tooth outline at thickness*cosIso, with the tip points lowered
            // to 0.8*thickness instead of raised to 0.2. The range down to -5.6 gives 21 passes
            // with l = 20.
            for (double toothAngle = 0.699999988079071; toothAngle >= -5.599999904632568; toothAngle += -6.2829999923706055 / l) {
                // Set inside the loop because each previous pass ended with pointFCentre reset to
                // the base.
                pointFCentre.Y = (float)(pointFx0y0.Y + thickness * cosIso);
                radius = (float)shoulderRadius;
                offset = -2.200000047683716 / l;
                if (toothAngle == 0.699999988079071) {
                    pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                    pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                    DrawPixel(partsGr);
                } else {
                    pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                    pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                    DrawLine(partsGr);
                }
                pointFCentre.Y = (float)(pointFx0y0.Y + 0.800000011920929 * thickness * cosIso);
                radius = (float)tipRadius;
                offset = -2.8299999237060547 / l;
                pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                DrawLine(partsGr);
                offset = -3.4600000381469727 / l;
                pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                DrawLine(partsGr);
                pointFCentre.Y = (float)(pointFx0y0.Y + thickness * cosIso);
                radius = (float)shoulderRadius;
                offset = -4.079999923706055 / l;
                pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                DrawLine(partsGr);
                pointFCentre.X = (float)(pointFx0y0.X + pitchRadius * Math.Cos(toothAngle - 6.2829999923706055 / l));
                // The seat centre adds both the face height and the pitch-circle offset, since
                // pointFCentre.Y is being rebuilt from pointFx0y0 here.
                pointFCentre.Y = (float)(pointFx0y0.Y + thickness * cosIso + pitchRadius * Math.Sin(toothAngle - 6.2829999923706055 / l) * sinIso);
                for (double arcAngle = 2.200000047683716 + toothAngle; arcAngle <= 3.8499999046325684 + toothAngle; arcAngle += 0.10000000149011612 + 0.5 / rollerRadius / scope) {
                    pointFXY.X = (float)(rollerRadius * Math.Cos(arcAngle));
                    pointFXY.Y = (float)(rollerRadius * Math.Sin(arcAngle) * sinIso);
                    DrawLine(partsGr);
                }
                pointFCentre = pointFx0y0;
            }
            // Vertical tip edges for each lower-face tooth, from each tip point on the
            // 0.2*thickness level up by 0.6*thickness*cosIso, reaching the 0.8 level of the upper
            // tips.
            pointFCentre.X = pointFx0y0.X;
            pointFCentre.Y = (float)(pointFx0y0.Y + 0.20000000298023224 * thickness * cosIso);
            radius = (float)tipRadius;
            for (double toothAngle = 0.699999988079071; toothAngle >= -3.640000104904175; toothAngle += -6.2829999923706055 / l) {
                offset = -2.8299999237060547 / l;
                pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                DrawPixel(partsGr);
                pointFXY.Y += (float)(0.6000000238418579 * thickness * cosIso);
                DrawLine(partsGr);
                offset = -3.4600000381469727 / l;
                pointFXY.X = (float)(radius * Math.Cos(toothAngle + offset));
                pointFXY.Y = (float)(radius * Math.Sin(toothAngle + offset) * sinIso);
                DrawPixel(partsGr);
                pointFXY.Y += (float)(0.6000000238418579 * thickness * cosIso);
                DrawLine(partsGr);
            }
        }
        /// <summary>
        /// Draws a radial ball bearing with outer radius 0.5*dl, inner radius 0.5*l and width s:
        /// axis lines, ring sides, ring edges and race circles through En, and then ballCount balls
        /// on the pitch circle.
        /// </summary>
        public void RadialBearing(Graphics partsGr) {
            // 0.8165 matches cos(0.6154 rad), the height factor that Worm and Ratchet compute as
            // cosIso.
            double heightScale = 0.8165000081062317;
            double ballDiameter;
            double ballCenterHeight;
            double topHeight;
            double ballTopHeight;
            double bottomHeight;
            float radius;
            float outerRadius;
            float outerLip;
            float raceOuter;
            float raceInner;
            float innerLip;
            float pitchRadius;
            float innerRadius;
            PointF ballCenter;
            ballCenter = default(PointF);
            outerRadius = (float)(dl * 0.5);
            innerRadius = (float)(l * 0.5);
            // Lip offsets are 6% of innerRadius. For example, dl = 100 and l = 50 give outerRadius
            // 50, innerRadius 25, outerLip 48.5, innerLip 26.5, pitchRadius 37.5, bottomHeight 1.5
            // and topHeight s - 1.5.
            outerLip = (float)(outerRadius - 0.06f * innerRadius);
            pitchRadius = (float)(outerRadius + innerRadius) * 0.5f;
            innerLip = (float)(innerRadius * 1.06f);
            topHeight = ((s - (innerRadius * 0.06f)));
            bottomHeight = innerRadius * 0.06f;
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(s * heightScale);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            pointFXY.X = 0;
            pointFXY.Y = outerRadius;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            // 4.19 is about 2π/1.5, so ballCount is roughly how many balls fit round the pitch
            // circle at 1.5 diameters each, truncated and clamped to 7..15. The example gives
            // ballDiameter 16.675 and 157.1/16.675 = 9.42, so 9 balls.
            ballDiameter = (outerRadius - innerRadius) * 0.667f;
            int ballCount = (int)(pitchRadius * 4.19f / ballDiameter);
            if (ballCount < 7) {
                ballCount = 7;
            }
            if (ballCount > 15) {
                ballCount = 15;
            }
            // Ball centres sit 0.6 diameters below s, the race circles lie 0.35 diameters either
            // side of the pitch circle, and ballTopHeight is 0.35 diameters above the centres.
            ballCenterHeight = s - (0.6000000238418579 * ballDiameter);
            raceOuter = (float)(pitchRadius + 0.3499999940395355 * ballDiameter);
            raceInner = (float)(pitchRadius - 0.3499999940395355 * ballDiameter);
            ballTopHeight = ballCenterHeight + 0.3499999940395355 * ballDiameter;
            // Outer ring sides: vertical lines at ±outerRadius from bottomHeight to topHeight,
            // both scaled by heightScale.
            pointFXY.X = -outerRadius;
            pointFXY.Y = (float)(bottomHeight * heightScale);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(topHeight * heightScale);
            DrawLine(partsGr);
            pointFXY.X = outerRadius;
            pointFXY.Y = (float)(bottomHeight * heightScale);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(topHeight * heightScale);
            DrawLine(partsGr);
            // Each En call below uses the pointFCentre.Y, radius, kh and ke set just before it;
            // values that are not reassigned carry over, as when the second race circle reuses the
            // first one's kh and ke.
            pointFCentre.Y = (float)(pointFx0y0.Y + s * heightScale);
            radius = outerLip;
            kh = 0;
            ke = 6.2829999923706055;
            En(partsGr, radius);
            // This circle is drawn 0.06*innerRadius*heightScale below the lip circle, with kh 2
            // and ke 7.42.
            pointFCentre.Y -= ((float)(0.06f * innerRadius * heightScale));
            radius = outerRadius;
            kh = 2;
            ke = 7.420000076293945;
            En(partsGr, radius);
            pointFCentre.Y = (float)(pointFx0y0.Y + (s * heightScale));
            radius = innerLip;
            kh = 0;
            ke = 6.2829999923706055;
            En(partsGr, radius);
            pointFCentre.Y = (float)(pointFx0y0.Y + (topHeight * heightScale));
            radius = innerRadius;
            kh = -0.07000000029802322;
            ke = 3.8420000076293945;
            En(partsGr, radius);
            pointFCentre.Y = (float)(pointFx0y0.Y + (bottomHeight * heightScale));
            radius = outerRadius;
            kh = 3.1419999599456787;
            ke = 6.2829999923706055;
            En(partsGr, radius);
            pointFCentre.Y = pointFx0y0.Y;
            radius = innerRadius;
            kh = 0.5199999809265137;
            ke = 2.619999885559082;
            En(partsGr, radius);
            // Race circles at the top face, then at ballTopHeight the inner race with kh moved to
            // 3.14 while ke stays 2π, and the outer race with kh 0 and ke 3.14.
            pointFCentre.Y = (float)(pointFx0y0.Y + (s * heightScale));
            radius = raceOuter;
            kh = 0;
            ke = 6.2829999923706055;
            En(partsGr, radius);
            radius = raceInner;
            En(partsGr, radius);
            pointFCentre.Y = ((float)(pointFx0y0.Y + (ballTopHeight * heightScale)));
            kh = 3.1400001049041748;
            En(partsGr, radius);
            radius = raceOuter;
            kh = 0;
            ke = 3.1400001049041748;
            En(partsGr, radius);
            // ballCenter is pointFx0y0 raised to ballCenterHeight; each ball is offset from it by
            // pitchRadius, with Y scaled by sin(0.6154) like the circle offsets.
            ballCenter.X = pointFx0y0.X;
            ballCenter.Y = (float)(pointFx0y0.Y + (ballCenterHeight * heightScale));
            // ks = 1, kh = 0 and ke = 2π are set once for every ball circle and remain set after
            // the method returns.
            ks = 1;
            kh = 0;
            ke = 6.2829999923706055;
            // Angles start at 1.571, and 7.85 is just under 1.571 + 2π, so exactly ballCount balls
            // are drawn, 2π/ballCount apart.
            for (double ballAngle = 1.5709999799728394; ballAngle <= 7.849999904632568; ballAngle += 6.283f / ballCount) {
                radius = ((float)(ballDiameter * 0.5));
                pointFCentre.X = ((float)(ballCenter.X + pitchRadius * Math.Cos(ballAngle)));
                pointFCentre.Y = ((float)(ballCenter.Y + pitchRadius * Math.Sin(ballAngle) * Math.Sin(0.6154090762138367)));
                En(partsGr, radius);
            }
        }
        /// <summary>
        /// Draws a thrust ball bearing with the same ring dimensions as RadialBearing, but with
        /// balls centred at half the width, races at upper and lower levels, and no vertical ring
        /// sides.
        /// </summary>
        public void ThrustBall(Graphics partsGr) {
            double heightScale = 0.8165000081062317;
            double ballDiameter;
            double ballCenterHeight;
            double topHeight;
            double upperRaceHeight;
            double lowerRaceHeight;
            double bottomHeight;
            float radius;
            float outerRadius;
            float outerLip;
            float innerLip;
            float raceOuter;
            float innerRadius;
            float pitchRadius;
            float raceInner;
            PointF ballCenter;
            ballCenter = default(PointF);
            outerRadius = (float)(dl * 0.5);
            innerRadius = (float)(l * 0.5);
            outerLip = (float)(outerRadius - 0.06f * innerRadius);
            pitchRadius = (float)(outerRadius + innerRadius) * 0.5f;
            innerLip = (float)(innerRadius * 1.06f);
            topHeight = ((s - (innerRadius * 0.06f)));
            bottomHeight = innerRadius * 0.06f;
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(s * heightScale);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            pointFXY.X = 0;
            pointFXY.Y = outerRadius;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            // Balls here are 0.8 of the ring gap instead of 0.667; with dl = 100 and l = 50 that
            // gives 20, and 157.1/20 = 7.86 truncates to 7 balls, the lower clamp.
            ballDiameter = (outerRadius - innerRadius) * 0.8f;
            int ballCount = (int)(pitchRadius * 4.19f / ballDiameter);
            if (ballCount < 7) {
                ballCount = 7;
            }
            if (ballCount > 15) {
                ballCount = 15;
            }
            // Balls centre at mid width, and the upper and lower race levels sit 0.35 diameters
            // above and below that.
            ballCenterHeight = s * 0.5;
            upperRaceHeight = ballCenterHeight + 0.3499999940395355 * ballDiameter;
            lowerRaceHeight = ballCenterHeight - 0.3499999940395355 * ballDiameter;
            pointFCentre.Y = (float)(pointFx0y0.Y + s * heightScale);
            radius = outerLip;
            kh = 0;
            ke = 6.2829999923706055;
            En(partsGr, radius);
            pointFCentre.Y -= ((float)(0.06f * innerRadius * heightScale));
            radius = outerRadius;
            kh = 2;
            ke = 7.420000076293945;
            En(partsGr, radius);
            pointFCentre.Y = (float)(pointFx0y0.Y + (s * heightScale));
            radius = innerLip;
            kh = 0;
            ke = 6.2829999923706055;
            En(partsGr, radius);
            pointFCentre.Y = (float)(pointFx0y0.Y + (topHeight * heightScale));
            radius = innerRadius;
            kh = -0.07000000029802322;
            ke = 3.8420000076293945;
            En(partsGr, radius);
            pointFCentre.Y = (float)(pointFx0y0.Y + (bottomHeight * heightScale));
            radius = outerRadius;
            kh = 3.1419999599456787;
            ke = 6.2829999923706055;
            En(partsGr, radius);
            pointFCentre.Y = pointFx0y0.Y;
            radius = innerRadius;
            kh = 0.5199999809265137;
            ke = 2.619999885559082;
            En(partsGr, radius);
            raceOuter = (float)(pitchRadius + 0.35 * ballDiameter);
            raceInner = (float)(pitchRadius - 0.35 * ballDiameter);
            // At the upper race level come an outer-radius arc and an inner-radius arc. At the
            // lower race level the inner arc is repeated with the same kh and ke, followed by
            // raceInner, raceOuter and outerRadius arcs, each with its own kh and ke where
            // reassigned.
            pointFCentre.Y = (float)(pointFx0y0.Y + upperRaceHeight * heightScale);
            radius = outerRadius;
            kh = 3.0399999618530273;
            ke = 6.293000221252441;
            En(partsGr, radius);
            radius = innerRadius;
            kh = 0.2199999988079071;
            ke = 2.9200000762939453;
            En(partsGr, radius);
            pointFCentre.Y = ((float)(pointFx0y0.Y + lowerRaceHeight * heightScale));
            En(partsGr, radius);
            radius = raceInner;
            En(partsGr, radius);
            radius = raceOuter;
            kh = 3.3399999141693115;
            ke = 6.079999923706055;
            En(partsGr, radius);
            radius = outerRadius;
            kh = 3;
            ke = 6.420000076293945;
            En(partsGr, radius);
            ballCenter.X = pointFx0y0.X;
            ballCenter.Y = (float)(pointFx0y0.Y + ballCenterHeight * heightScale);
            // Unlike RadialBearing, the ball circles use kh 3.04 and ke 6.38 rather than 0 and 2π,
            // with ks = 1 set as before.
            kh = 3.0399999618530273;
            ke = 6.380000114440918;
            ks = 1;
            // Same angle bound as in RadialBearing, so exactly ballCount balls spaced 2π/ballCount
            // apart.
            for (double ballAngle = 1.5709999799728394; ballAngle <= 7.849999904632568; ballAngle += 6.283f / ballCount) {
                radius = ((float)(ballDiameter * 0.5));
                pointFCentre.X = ((float)(ballCenter.X + pitchRadius * Math.Cos(ballAngle)));
                pointFCentre.Y = ((float)(ballCenter.Y + pitchRadius * Math.Sin(ballAngle) * Math.Sin(0.6154090762138367)));
                En(partsGr, radius);
            }
        }
    }
}
