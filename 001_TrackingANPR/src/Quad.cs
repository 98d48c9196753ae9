/*
 * Holds a four-corner quadrilateral and measures how much two quadrilaterals overlap as
 * intersection over union. CalculateQuadIoU finds each area with the shoelace formula, clips the
 * first quad against each edge of the second with Sutherland-Hodgman to get their shared region,
 * and divides that region's area by the union. During clipping, IsInside decides which side of a
 * clip edge a point lies on, and Intersection supplies the crossing point wherever a subject edge
 * passes over the clip edge.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace TrackingANPR
{
  public class Quad
    {
        // Index  Corner Location Description
        //   0     UL(x0,y0)   ----tl------tr
        //   1     UR(x1,y1)   |             |        t
        //   2     LR(x2,y2)   |  TEXT       |
        //   3     LL(x3,y3)   ----bl------br

        public Quad()
        {
        }

        public Quad(int x0, int y0, int x1, int y1,
                int x2, int y2, int x3, int y3)
        {
            // Corners are added in the index order of the table above, which is the winding
            // IsInside relies on when this quad is used as the clip shape.
            points.Add(new Point(x0, y0));
            points.Add(new Point(x1, y1));
            points.Add(new Point(x2, y2));
            points.Add(new Point(x3, y3));
        }

        /// <summary>
        /// Empty after the parameterless constructor; GetBounding then throws, because Min and Max
        /// fail on an empty sequence.
        /// </summary>
        public List<Point> points = new List<Point>();
        public Rectangle GetBounding()
        {
            int minX = points.Min(p => p.X);
            int minY = points.Min(p => p.Y);
            int maxX = points.Max(p => p.X);
            int maxY = points.Max(p => p.Y);
            // Width and height are max minus min, so corners spanning x 2 to 8 give a width of 6.
            return new Rectangle(minX, minY, maxX - minX, maxY - minY);
        }

        public static double CalculateQuadIoU(List<Point> quad1, List<Point> quad2)
        {
            // Each polygon must have exactly four points; otherwise the overlap is reported as 0.
            if (quad1 == null || quad2 == null || quad1.Count != 4 || quad2.Count != 4)
                return 0.0;

            double areaQuad1 = PolygonArea(quad1);
            double areaQuad2 = PolygonArea(quad2);

            // Collinear or repeated corners give zero area, so the ratio would be meaningless and
            // 0 is returned.
            if (areaQuad1 <= 0 || areaQuad2 <= 0)
                return 0.0;

            List<PointF> intersection = ClipPolygon(quad1, quad2);

            double intersectionArea = intersection.Count >= 3 ? PolygonArea(intersection) : 0.0;

            // Inclusion-exclusion: squares (0,0)-(10,10) and (5,0)-(15,10) have areas 100 and 100
            // and overlap by 50, so the union is 150 and the IoU is 50/150, about 0.33.
            double union = areaQuad1 + areaQuad2 - intersectionArea;

            // Guard tránh chia cho 0
            if (union <= 0)
                return 0.0;

            return intersectionArea / union;
        }

        // ==============================================================
        // CÔNG THỨC TÍNH DIỆN TÍCH ĐA GIÁC - SHOELACE FORMULA
        // Dùng PointF để tránh mất độ chính xác
        // ==============================================================
        private static double PolygonArea(IList<PointF> points)
        {
            double area = 0.0;
            for (int i = 0; i < points.Count; i++)
            {
                PointF p1 = points[i];
                PointF p2 = points[(i + 1) % points.Count];
                // For the square with corners 0 and 10 the four terms are 0, 100, 100 and 0,
                // giving 200/2 = 100.
                area += (p1.X * p2.Y - p2.X * p1.Y);
            }
            return Math.Abs(area) / 2.0;
        }

        // Overload cho Point
        private static double PolygonArea(IList<Point> points)
        {
            return PolygonArea(points.Select(p => new PointF(p.X, p.Y)).ToList());
        }

        // ==============================================================
        // THUẬT TOÁN SUTHERLAND-HODGMAN CLIPPING
        // Cắt đa giác subject bởi clip polygon
        // Trả về: List<PointF> (chính xác hơn List<Point>)
        // ==============================================================
        private static List<PointF> ClipPolygon(List<Point> subject, List<Point> clip)
        {
            // Works in PointF so clipped crossing points keep their fractional coordinates.
            List<PointF> output = subject.Select(p => new PointF(p.X, p.Y)).ToList();

            for (int i = 0; i < clip.Count; i++)
            {
                // Lấy cạnh của clip polygon
                PointF clipEdgeStart = new PointF(clip[i].X, clip[i].Y);
                PointF clipEdgeEnd = new PointF(clip[(i + 1) % clip.Count].X, clip[(i + 1) % clip.Count].Y);

                // Copy output hiện tại làm input
                List<PointF> input = output;
                output = new List<PointF>();

                // Once nothing is left, the remaining clip edges cannot add points back.
                if (input.Count == 0) break;

                // Starting from the last point makes the closing edge from last to first part of
                // the test.
                PointF prevPoint = input[input.Count - 1];

                foreach (PointF currentPoint in input)
                {
                    bool currentInside = IsInside(clipEdgeStart, clipEdgeEnd, currentPoint);
                    bool prevInside = IsInside(clipEdgeStart, clipEdgeEnd, prevPoint);

                    // A point inside adds itself, plus an entry crossing if the previous point was
                    // outside; a point outside adds only the exit crossing, if the previous point
                    // was inside.
                    if (currentInside)
                    {
                        if (!prevInside)
                        {
                            // Cắt điểm vào
                            PointF inter = Intersection(prevPoint, currentPoint, clipEdgeStart, clipEdgeEnd);
                            output.Add(inter);
                        }
                        output.Add(currentPoint);
                    }
                    else if (prevInside)
                    {
                        // Cắt điểm ra
                        PointF inter = Intersection(prevPoint, currentPoint, clipEdgeStart, clipEdgeEnd);
                        output.Add(inter);
                    }

                    prevPoint = currentPoint;
                }
            }

            return output;
        }

        // ==============================================================
        // XÁC ĐỊNH ĐIỂM CÓ BÊN TRONG CẠNH CLIP HAY KHÔNG
        // ==============================================================
        private static bool IsInside(PointF a, PointF b, PointF p)
        {
            // Epsilon nhỏ để tránh lỗi do floating point
            const double EPS = 1e-6;
            // Positive cross product means inside for clip corners in the table's order in image
            // coordinates, where y grows downward; a reversed clip order marks interior points as
            // outside. EPS keeps points lying on the edge inside.
            return (b.X - a.X) * (p.Y - a.Y) - (b.Y - a.Y) * (p.X - a.X) >= -EPS;
        }

        // ==============================================================
        // TÍNH GIAO ĐIỂM GIỮA HAI ĐOẠN THẲNG
        // ==============================================================
        private static PointF Intersection(PointF p1, PointF p2, PointF a, PointF b)
        {
            double A1 = p2.X - p1.X;
            double B1 = p2.Y - p1.Y;
            double A2 = b.X - a.X;
            double B2 = b.Y - a.Y;

            double denom = A1 * B2 - B1 * A2;

            // Guard chống chia cho gần 0
            if (Math.Abs(denom) < 1e-10)
                return p1;

            // t is the fraction along p1 to p2; for p1 (0,5), p2 (10,5) and edge (5,0)-(5,10),
            // denom is 100 and t is 0.5, giving the point (5,5).
            double t = ((a.X - p1.X) * B2 - (a.Y - p1.Y) * A2) / denom;
            return new PointF((float)(p1.X + t * A1), (float)(p1.Y + t * B1));
        }
    }
}
