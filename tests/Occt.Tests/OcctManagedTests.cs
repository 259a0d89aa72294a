/*
 * Checks managed-side behaviour of the Occt wrappers: version constants, triangle counting, the
 * sketch-solve parameter mapping, fields read and written at fixed byte offsets, downcasting and
 * ownership flags. Several tests point wrappers at pinned managed buffers or at bare addresses
 * such as 0x1000 that the native library never allocated. They pass false for ownership or call
 * GC.SuppressFinalize so no finalizer tries to free that memory.
 */
using System.Collections.Generic;
using Occt;
using Occt.SketchSolve;
using Xunit;

namespace Occt.Tests
{
    public class VersionTests
    {
        [Fact]
        public void Version_IsTheWrappedOcctRelease()
        {
            // Major, minor and maintenance numbers are joined with dots; the development tag is
            // expected empty.
            Assert.Equal("7.9.0", $"{Version.Major}.{Version.Minor}.{Version.Maintenance}");
            Assert.Equal("", Version.Development);
        }
    }

    public class TriangulationDataTests
    {
        [Theory]
        [InlineData(9, 3)]
        [InlineData(10, 3)]
        [InlineData(0, 0)]
        public void TriangleCount_IsWholeTriplesOfIndices(int indexCount, int triangles)
        {
            // TriangleCount is the index count divided by three with the remainder dropped: 10
            // indices give 3 triangles, 9 give 3 and 0 give 0. The point and normal arrays play no
            // part in it.
            var data = new TriangulationData(new int[indexCount], new gp_Pnt[0], new gp_Dir[0]);
            Assert.Equal(triangles, data.TriangleCount);
        }

        [Fact]
        public void TriangleCount_WithoutIndices_Throws()
        {
            var data = new TriangulationData(null, null, null);
            // A null index array makes TriangleCount throw NullReferenceException instead of
            // returning 0.
            Assert.Throws<System.NullReferenceException>(() => data.TriangleCount);
        }
    }

    public class SketchSolveTests
    {
        [Fact]
        public void NewParameter_IsAFreeVariableOnNoPoint()
        {
            var p = new Parameter();
            Assert.Equal(0.0, p.Value);
            Assert.Equal(Usage.Variable, p.Usage);
            Assert.Equal(-1, p.PointKey);
        }

        [Fact]
        public unsafe void PointToNative_CopiesTheParametersSlots()
        {
            // Point.X = 2 and Point.Y = 1 are indexes into the parameter list. ToNative copies
            // parameters[2].Pointer (&x) into native.X and parameters[1].Pointer (&y) into
            // native.Y, then returns the buffer it was given. Element 0 (&other) is never read.
            double x = 1.5, y = -2.5, other = 9;
            var parameters = new List<Parameter>
            {
                new Parameter { Pointer = &other },
                new Parameter { Pointer = &y },
                new Parameter { Pointer = &x },
            };
            var point = new Point { X = 2, Y = 1 };
            global::point native;
            global::point* result = point.ToNative(&native, parameters);
            Assert.True(result == &native);
            Assert.True(native.X == &x);
            Assert.True(native.Y == &y);
            Assert.Equal(1.5, *native.X);
        }

        [Fact]
        public unsafe void PointToNative_IndexOutOfRange_Throws()
        {
            // Y = 3 indexes past a one-element list. A try/catch is used because a lambda for
            // Assert.Throws could not take the address of the local native.
            var point = new Point { X = 0, Y = 3 };
            global::point native;
            bool thrown = false;
            try { point.ToNative(&native, new List<Parameter> { new Parameter() }); }
            catch (System.ArgumentOutOfRangeException) { thrown = true; }
            Assert.True(thrown);
        }
    }

    public class VertexToolTests
    {
        [Fact]
        public unsafe void SetTolerance_SetsEachDirectionAndItsSquare()
        {
            // A pinned 168-byte buffer stands in for the tool's memory. SetTolerance(0.5) stores
            // 0.25, the square, at byte 96 (element 12). After SetTolerance(0.5, 0.25), byte 88
            // holds 0.25 (0.5²) and byte 96 holds 0.0625 (0.25²).
            var raw = new double[21];
            fixed (double* p = raw)
            {
                // false keeps the wrapper from freeing the managed buffer.
                var tool = new BRepMesh_VertexTool((global::BRepMesh_VertexTool*)p, false);
                tool.SetTolerance(0.5);
                Assert.Equal(0.25, raw[(72 + 24) / 8]);
                tool.SetTolerance(0.5, 0.25);
                tool.GetTolerance(out double x, out double y);
                Assert.Equal(new[] { 0.5, 0.25, 0.25, 0.0625 }, new[] { x, y, raw[(72 + 16) / 8], raw[(72 + 24) / 8] });
            }
        }
    }

    public class PolygonTests
    {
        [Fact]
        public unsafe void Parameters_WrapsTheArrayThePolygonHolds()
        {
            // Stores 0x1000 + 20 at byte offset 36 of the buffer. The Parameters wrapper is
            // expected to hold 0x1000, 20 less than the stored value.
            var raw = new byte[64];
            fixed (byte* p = raw)
            {
                *(System.IntPtr*)(p + 36) = new System.IntPtr(0x1000 + 20);
                var polygon = new Poly_Polygon3D((global::Poly_Polygon3D*)p);
                System.GC.SuppressFinalize(polygon);
                var parameters = polygon.Parameters;
                System.GC.SuppressFinalize(parameters);
                Assert.Equal(new System.IntPtr(0x1000), (System.IntPtr)parameters.NativeInstance);
            }
        }
    }

    public class DownCastTests
    {
        [Fact]
        public void DownCast_OfAGeometry_WrapsItAsTheTypeAskedFor()
        {
            // Kernel handles reach the caller through their static type's DownCast.
            var geometry = Geom2d_Geometry.DownCast(new System.IntPtr(0x1000));
            System.GC.SuppressFinalize(geometry);
            Assert.IsType<Geom2d_Geometry>(geometry);
        }
    }

    public class WrapperOwnershipTests
    {
        [Fact]
        public unsafe void SetInstance_OnABorrowingWrapper_LeavesTheOldObjectToItsOwner()
        {
            // A borrowing wrapper switched to 0x2000 must report the new address.
            var fix = new SWDRAW_ShapeFix((global::SWDRAW_ShapeFix*)0x1000, false);
            fix.SetInstance((global::SWDRAW_ShapeFix*)0x2000);
            Assert.Equal(new System.IntPtr(0x2000), fix.NativeInstancePtr);
        }

        [Fact]
        public unsafe void WriterView_OfAStepCafWriter_LeavesItsMemoryToTheWriter()
        {
            var view = new STEPCAFControl_Writer((global::STEPCAFControl_Writer*)0x1000, false).Writer;
            System.GC.SuppressFinalize(view);
            Assert.False(view.DeleteOnFinalize);
        }

        [Fact]
        public unsafe void CustomAspectsMap_OfAColoredShape_LeavesItsMemoryToTheShape()
        {
            var shape = new AIS_ColoredShape((global::AIS_ColoredShape*)0x1000);
            System.GC.SuppressFinalize(shape);
            var map = shape.CustomAspectsMap;
            System.GC.SuppressFinalize(map);
            Assert.False(map.DeleteOnFinalize);
        }

        [Fact]
        public void OneArgumentCast_OfManipulatorOptions_LeavesTheInstanceToItsOwner()
        {
            // The one-argument Cast on this type leaves DeleteOnFinalize false, so the wrapper
            // does not take ownership.
            var options = AIS_Manipulator.OptionsForAttach.Cast(new System.IntPtr(0x1000));
            System.GC.SuppressFinalize(options);
            Assert.False(options.DeleteOnFinalize);
        }

        /// <summary>
        /// DeleteInstance only counts instead of freeing, so the unallocated address is never
        /// handed to native code. The counter is static so it outlives the collected object.
        /// </summary>
        class CountingFunction : NativeHandles.NativeFunctionBase
        {
            public static int Deletes;
            public unsafe CountingFunction() : base((global::math_Function*)0x1000) { }
            protected override void DeleteInstance() { Deletes++; }
        }

        [Fact]
        public void OwningWrapper_DroppedWithoutDispose_IsReleasedWhenCollected()
        {
            // The wrapper is created and dropped on another thread, so nothing on this thread
            // roots it. Collect and WaitForPendingFinalizers then run its finalizer, which must
            // call DeleteInstance exactly once.
            var thread = new System.Threading.Thread(() => new CountingFunction());
            thread.Start();
            thread.Join();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            Assert.Equal(1, CountingFunction.Deletes);
        }
    }
}
