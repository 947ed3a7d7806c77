/*
 * Tests axis-aligned squares and rectangles against points, and line segments against a square
 * around a point. Every box test uses strict inequalities, so a point exactly on an edge counts as
 * outside. GeneralCulling only rejects segments lying wholly beyond one side of the square.
 * IsCollide gives a finer answer by stepping squares along the segment.
 */
using UnityEngine;

/// <summary>
/// Box and segment geometry helpers for the game.
/// </summary>
public class SPGameUtil {

        public static Vector3 MainSnakeArea = new Vector3(200.0f, 100.0f, 1.0f);

        /// <summary>
        /// Radius is a half side; points on the edge are outside.
        /// </summary>
        public static bool IsInBox(Vector2 point, Vector2 center, float radius)
        {
            return point.x > center.x - radius && point.x < center.x + radius
                    && point.y > center.y - radius && point.y < center.y + radius;
        }

        /// <summary>
        /// Width and height are half extents, like radius in the overload above.
        /// </summary>
        public static bool IsInBox(Vector2 point, Vector2 center, float width, float height)
        {
            return point.x > center.x - width && point.x < center.x + width
                    && point.y > center.y - height && point.y < center.y + height;
        }

        //粗略判定线段是否相交矩形
        public static bool GeneralCulling(Vector2 point, Vector2 lineBegin, Vector2 lineEnd, float radius) {
            // This check is coarse: it can return true for a segment that crosses a corner region
            // without entering the square.
            float left = point.x - radius;
            float right = point.x + radius;
            float up = point.y + radius;
            float down = point.y - radius;

            if(lineBegin.x < left && lineEnd.x < left) {
                return false;
            }
            if(lineBegin.x > right && lineEnd.x > right) {
                return false;
            }
            if(lineBegin.y < down && lineEnd.y < down) {
                return false;
            }
            if(lineBegin.y > up && lineEnd.y > up) {
                return false;
            }

            return true;
        }

        //cost so much cpu.
        public static bool IsCollide(Vector2 point, Vector2 lineA, Vector2 lineB, float radius)
        {
            float lineLen = Vector2.Distance(lineA, lineB);
            Vector2 eachDir = (lineB - lineA).normalized;

            Vector2 samplePoint = lineA;
            float edgeL = radius * 2;

            // Samples sit 2*radius apart starting at lineA, so their squares touch edge to edge;
            // e.g. length 5, radius 1 tests samples at 0, 2 and 4 while lineLen goes 5, 3, 1, -1.
            do {
                if(point.x > samplePoint.x - radius && point.x < samplePoint.x + radius 
                && point.y > samplePoint.y - radius && point.y < samplePoint.y + radius) {
                    return true;
                }

                lineLen -= edgeL;
                samplePoint += edgeL * eachDir;
            } while(lineLen > 0);

            // The stepped samples may stop short of lineB, so the end point is tested on its own.
            return IsInBox(point, lineB, radius);
        }

        //point line segment distance
        private float PointLineDistanceSqrt(Vector2 point, Vector2 lineA, Vector2 lineB, float width) {
            float ab2 = Vector2.SqrMagnitude(point - lineB);
            if(ab2 <= 0.0001f) {
                return 0.0f;
            }

            float ac2 = Vector2.SqrMagnitude(point - lineA);
            if(ac2 <= 0.0001f) {
                return 0.0f;
            }

            float bc2 = Vector2.SqrMagnitude(lineA - lineB);
            if(bc2 <= 0.0001f) {
                return ab2;
            }

            // When the angle at lineA is right or obtuse, lineA is the nearest point, so its
            // squared distance is returned.
            if(ab2 >= ac2 + bc2) {
                return ac2;
            }
            if(ac2 >= ab2 + bc2) {
                return ab2;
            }

            if(bc2 < 20.0f) {
                return ab2;
            } else {
                return 1.0f;
            }
        }
}
