using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;

namespace SolvaniaRenvevel.Tests
{
    /// <summary>
    /// The managed geometry value types (points, vectors, matrices, extents) and the rules their
    /// callers rest on; comparisons within a Tolerance take the tolerance from the stand-in.
    /// </summary>
    [TestClass]
    public class GeometryTests
    {
        // Line.Length and Line.Delta: the distance between start and end and the vector from start
        // to end.
        [TestMethod]
        public void PointsGiveDistanceAndVectorBetweenThem()
        {
            var start = new Point3d(1, 2, 3);
            var end = new Point3d(4, 6, 15);

            Assert.AreEqual(13.0, start.DistanceTo(end), 1e-12);
            Assert.AreEqual(13.0, end.DistanceTo(start), 1e-12);
            Assert.IsTrue(end - start == new Vector3d(3, 4, 12), "a - b is the vector from b to a");
            Assert.IsTrue(start - end == new Vector3d(-3, -4, -12));
        }

        // Line.Angle: the angle of the delta's X and Y, counter-clockwise from the X axis.
        [TestMethod]
        public void VectorAngleIsMeasuredFromXAxisCounterClockwise()
        {
            Assert.AreEqual(Math.Atan2(4, 3), new Vector2d(3, 4).Angle, 1e-12);
        }

        // PromptNestedEntityResult takes the GDS transform through GdsMatrixToMgd; the 16 values
        // must come back in the row order they were given (translation at 3, 7, 11).
        [TestMethod]
        public void MatrixKeepsTheCopiedValuesInRowOrder()
        {
            double[] rows = Enumerable.Range(1, 16).Select(i => (double)i).ToArray();

            Matrix3d matrix = EditorUtilities.GdsMatrixToMgd(rows);

            CollectionAssert.AreEqual(rows, matrix.ToArray());
        }

        // PlotSettings builds its margins and window as (left, bottom, right, top).
        [TestMethod]
        public void ExtentsFromFourNumbersAreMinThenMaxCorner()
        {
            var extents = new Extents2d(1, 2, 30, 40);

            Assert.AreEqual(1.0, extents.MinPoint.X);
            Assert.AreEqual(2.0, extents.MinPoint.Y);
            Assert.AreEqual(30.0, extents.MaxPoint.X);
            Assert.AreEqual(40.0, extents.MaxPoint.Y);
        }

        // The angle lies in [0, 2π) in every quadrant, and the zero vector has angle 0.
        [TestMethod]
        public void VectorAngleStaysInFullTurnAndZeroVectorHasNone()
        {
            Assert.AreEqual(0.0, new Vector2d(5, 0).Angle, 1e-12);
            Assert.AreEqual(Math.PI / 2, new Vector2d(0, 2).Angle, 1e-12);
            Assert.AreEqual(Math.PI, new Vector2d(-1, 0).Angle, 1e-12);
            Assert.AreEqual(5 * Math.PI / 4, new Vector2d(-1, -1).Angle, 1e-12);
            Assert.AreEqual(3 * Math.PI / 2, new Vector2d(0, -3).Angle, 1e-12);
            Assert.AreEqual(7 * Math.PI / 4, new Vector2d(1, -1).Angle, 1e-12);
            Assert.AreEqual(0.0, new Vector2d(0, 0).Angle);
            Assert.AreEqual(0.0, new Vector2d(-0.0, 0).Angle);
            Assert.AreEqual(0.0, new Vector2d(1, -5.55e-17).Angle);
        }

        // IsEqualTo compares points within the tolerance's EqualPoint, vectors within its EqualVector
        // (the tolerance lives in the engine, here its stand-in).
        [TestMethod]
        public void IsEqualToComparesWithinTheTolerance()
        {
            var tolerance = new Tolerance(1e-6, 1e-3);
            Assert.IsTrue(new Point3d(1, 2, 3).IsEqualTo(new Point3d(1.0005, 2, 3), tolerance));
            Assert.IsFalse(new Point3d(1, 2, 3).IsEqualTo(new Point3d(1.002, 2, 3), tolerance));
            Assert.IsFalse(new Vector3d(1, 0, 0).IsEqualTo(new Vector3d(1.0005, 0, 0), tolerance));
            Assert.IsTrue(new Vector3d(1, 0, 0).IsEqualTo(new Vector3d(1 + 5e-7, 0, 0), tolerance));
        }

        // == compares exactly (IsEqualTo is the tolerant one), and Equals/GetHashCode agree with it.
        [TestMethod]
        public void EqualityOperatorsCompareExactly()
        {
            var p = new Point3d(0.1 + 0.2, 0, 0);
            Assert.IsTrue(p != new Point3d(0.3, 0, 0), "points differing in the last bit are not ==");
            Assert.IsFalse(p.Equals(new Point3d(0.3, 0, 0)));
            Assert.IsTrue(p == new Point3d(0.1 + 0.2, 0, 0));

            var v = new Vector3d(1, 2, 0.1 + 0.2);
            Assert.IsTrue(v != new Vector3d(1, 2, 0.3));
            Assert.IsTrue(new Vector2d(1, 0.1 + 0.2) != new Vector2d(1, 0.3));

            // -0.0 == 0.0, so the two must also be Equal with the same hash.
            var negZero = new Vector3d(-0.0, 0, 0);
            var zero = new Vector3d(0, 0, 0);
            Assert.IsTrue(negZero == zero);
            Assert.IsTrue(negZero.Equals((object)zero));
            Assert.AreEqual(zero.GetHashCode(), negZero.GetHashCode());
            Assert.AreEqual(new Point3d(0, 0, 0).GetHashCode(), new Point3d(-0.0, 0, -0.0).GetHashCode());

            Assert.IsFalse(new Point3d(1, 2, 3).Equals((object)new Vector3d(1, 2, 3)), "a vector is no point");
        }

        // Too few values: the constructor throws; the GDS conversion falls back to the zero matrix,
        // which is also what default(Matrix3d) holds. The matrix keeps its own copy of the values.
        [TestMethod]
        public void MatrixRejectsTooFewValuesAndKeepsItsOwnCopy()
        {
            Assert.ThrowsExactly<ArgumentException>(() => new Matrix3d(new double[15]));

            double[] zeros = new double[16];
            CollectionAssert.AreEqual(zeros, EditorUtilities.GdsMatrixToMgd(new double[] { 1, 2, 3 }).ToArray());
            CollectionAssert.AreEqual(zeros, EditorUtilities.GdsMatrixToMgd(null).ToArray());
            CollectionAssert.AreEqual(zeros, default(Matrix3d).ToArray());

            double[] values = Enumerable.Repeat(7.0, 17).ToArray();
            var matrix = new Matrix3d(values);
            Assert.AreEqual(16, matrix.ToArray().Length, "only the first 16 values are taken");

            values[0] = -1;
            matrix.ToArray()[1] = -1;
            CollectionAssert.AreEqual(Enumerable.Repeat(7.0, 16).ToArray(), matrix.ToArray(),
                "neither the given array nor a returned one writes through to the matrix");
        }
    }
}
