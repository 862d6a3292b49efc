/*
 * Checks the geometry views of a bounded extrusion on a zero-handle document. It also covers
 * values a plug-in builds itself (surfaces, UV boxes, spline data, facet scenes), the profile
 * contour array, disposal of kernel entities and face intersections. Many properties are checked
 * for caching by reading them twice with Assert.Same. The last test reaches a spline's private
 * record and fills it as the kernel would.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	// Geometry of model objects and the geometric values a plug-in builds itself.
	public class GeometryTests
	{
		[Fact]
		public void OperationGeometryIsOfTheKindAndMethodItsPropertyNames()
		{
			var operation = new BoundedExtrusion(new Document(IntPtr.Zero));
			Operation.GeometryData geometry = operation.Geometry;
			Assert.Same(geometry, operation.Geometry);

			// Local helper: each geometry must be of type T, report the given type and method as
			// integers, and name the operation as both its owner and its reference.
			void Expect<T>(Geometry g, GeometryType type, int method) where T : Geometry
			{
				Assert.IsType<T>(g);
				Assert.Equal((int)type, (int)g.Type);
				Assert.Equal(method, (int)g.Method);
				Assert.Same(operation, g.Owner);
				Assert.Same(operation, g.Reference);
			}

			Expect<ModelSurface>(geometry.Surface, GeometryType.Surface, 109);
			Expect<ModelCurve>(geometry.Curve, GeometryType.Curve, 110);
			Expect<ModelAxis>(geometry.Axis, GeometryType.Axis, 100);
			Expect<ModelDirection>(geometry.Direction, GeometryType.Direction, 99);
			Expect<ModelWire>(geometry.Wire, GeometryType.Wire, 106);
			Expect<ModelContour>(geometry.ContourSheet, GeometryType.Contour, 104);
			// The solid's Type is checked against GeometryType.Undefined, not against a type of
			// its own.
			Expect<ModelSolid>(geometry.Solid, GeometryType.Undefined, 108);
		}

		[Fact]
		public void ModelBodiesGiveNoBodyOutsideTheirRange()
		{
			ModelSolid solid = new BoundedExtrusion(new Document(IntPtr.Zero)).Geometry.Solid;

			Assert.Null(solid[-1]);
			// Index -1 and index Length both give null, while enumeration yields exactly Length
			// bodies.
			Assert.Null(solid[solid.Length]);
			Assert.Equal(solid.Length, solid.Cast<ModelBody>().Count());
		}

		[Fact]
		public void ModelBoxWithoutKernelDataStaysAtTheOrigin()
		{
			ModelBox box = new BoundedExtrusion(new Document(IntPtr.Zero)).Geometry.Box;

			foreach (BasePoint3D corner in new[] { box.Minimum, box.Maximum })
			{
				Assert.Equal(0.0, corner.X);
				Assert.Equal(0.0, corner.Y);
				Assert.Equal(0.0, corner.Z);
			}
		}

		[Fact]
		public void SurfaceParametrisationIsAskedOnceAndKept()
		{
			var surface = new Surface();

			Param u = surface.UParam;
			Assert.NotNull(u);
			Assert.Same(u, surface.UParam);
			Assert.Same(surface.VParam, surface.VParam);
			Assert.NotSame(u, surface.VParam);
		}

		[Fact]
		public void UVBoxKeepsItsBoundsAndLowUCanBeChanged()
		{
			// The constructor arguments are LowU, LowV, HighU and HighV in that order; only LowU
			// is changed, to -1, and the bounds are read through the BaseUVBox type.
			var box = new UVBox(1, 2, 3, 4);
			box.LowU = -1;
			BaseUVBox read = box;

			Assert.Equal(-1.0, read.LowU);
			Assert.Equal(2.0, read.LowV);
			Assert.Equal(3.0, read.HighU);
			Assert.Equal(4.0, read.HighV);
		}

		[Fact]
		public void SplineValuesFromPlainPointsAndNumbersTakeUnitWeightAndMultiplicity()
		{
			var point = new Point3D(1, 2, 3);

			// Implicit conversions from a point or a number fill in weight 1 and multiplicity 1,
			// and knot 0 for a splinewise position, keeping the given coordinates and value.
			SplineData.ControlPoints.ControlPoint curvePoint = point;
			SplineData.KnotSequence.Knot curveKnot = 0.5;
			SurfaceSplineData.ControlNet.ControlPoints.ControlPoint surfacePoint = point;
			SurfaceSplineData.KnotSequence.Knot surfaceKnot = 0.5;
			SplinewiseData.Positions.Position position = point;

			Assert.Equal(1.0, curvePoint.Weight);
			Assert.Equal(1u, curveKnot.Multiplicity);
			Assert.Equal(0.5, curveKnot.Value);
			Assert.Equal(1.0, surfacePoint.Weight);
			Assert.Equal(1u, surfaceKnot.Multiplicity);
			Assert.Equal(0.0, position.Knot);
			Assert.Equal(3.0, position.Coord.Z);

			// Clone makes an independent copy: setting its weight to 2 leaves the original at 1,
			// while the copy keeps Y = 2.
			var copy = (SplineData.ControlPoints.ControlPoint)curvePoint.Clone();
			copy.Weight = 2;
			Assert.Equal(1.0, curvePoint.Weight);
			Assert.Equal(2.0, copy.Coord.Y);
		}

		[Fact]
		public void SplineCurveDataKeepsItsDegreeInTheKernelRecord()
		{
			using (SplineData data = new SplineCurve().Data)
			{
				data.Degree = 3;
				Assert.Equal(3u, data.Degree);
				Assert.Same(data.Points, data.Points);
				Assert.Same(data.Knots, data.Knots);
			}
		}

		[Fact]
		public void FacetSceneWithoutANativeSceneIsInvalidAndEmpty()
		{
			var scene = new FacetScene();

			Assert.False(scene.IsValid);
			Assert.Empty(scene.Geoms);
			Assert.Same(scene.Geoms, scene.Geoms);
			// A second Dispose must not throw.
			scene.Dispose();
			scene.Dispose();
		}

		[Fact]
		public void ProfileArrayAddsInsertsAndDeletesInOrder()
		{
			var document = new Document(IntPtr.Zero);
			ContoursArray profile = new BoundedExtrusion(document).Profile;
			ModelContour a = new BoundedExtrusion(document).Geometry.ContourSheet;
			ModelContour b = new BoundedExtrusion(document).Geometry.ContourSheet;
			ModelContour c = new BoundedExtrusion(document).Geometry.ContourSheet;

			profile.Add(a);
			profile.Add(b);
			// After Insert(0, c) the array is c, a, b; Insert(3, a) then leaves it unchanged, as
			// the next check shows.
			profile.Insert(0, c);
			profile.Insert(3, a);
			Assert.Equal(new Contour[] { c, a, b }, profile.Cast<Contour>());

			// Delete(1) removes a, leaving c, b; Delete(2) is past the end and changes nothing, so
			// Length stays 2.
			profile.Delete(1);
			profile.Delete(2);
			Assert.Equal(2, profile.Length);
			Assert.Same(c, profile[0]);
			Assert.Same(b, profile[1]);
			Assert.Null(profile[2]);

			profile[1] = a;
			// Index 1 is replaced, but writing index 2 on a two-item array does not append, so
			// Length stays 2.
			profile[2] = b;
			Assert.Same(a, profile[1]);
			Assert.Equal(2, profile.Length);

			profile.DeleteAll();
			Assert.Equal(0, profile.Length);
			Assert.Null(profile[0]);
		}

		[Fact]
		public void DisposingACurveSurfaceOrBodyLetsGoOfItsParasolidEntity()
		{
			var curve = new Curve(5, false);
			var surface = new Surface(6, false);
			var body = new Body(7, false);
			Assert.Equal(5, curve.ParasolidCurve);

			// Dispose resets the stored handle of each of the three objects to 0.
			curve.Dispose();
			surface.Dispose();
			body.Dispose();

			Assert.Equal(0, curve.ParasolidCurve);
			Assert.Equal(0, surface.ParasolidSurface);
			Assert.Equal(0, body.BodyHandle);
		}

		[Fact]
		public void AFaceIntersectsASurfaceAndACurve()
		{
			SelroLia.Managed3dApi.Initialize();
			// A face of a body, as the host hands it in.
			var face = (Face)Activator.CreateInstance(typeof(Face), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new object[] { new IntPtr(3), new Body(7, false) }, null);

			// IntersectSurface gets the surface with every optional argument false or null; each
			// intersection only has to return non-null data.
			IntersectSurfaceData surfaceData = face.IntersectSurface(new Surface(6, false), false, null, false, null, false, null, false, null);
			FaceCurveIntersectionData curveData = face.IntersectCurve(new Curve(5, false), 0.0, 1.0);

			Assert.NotNull(surfaceData);
			Assert.NotNull(curveData);
		}

		[Fact]
		public unsafe void ASplinesControlPointAndKnotWriteBackToItsRecord()
		{
			SelroLia.Managed3dApi.Initialize();
			SplineData spline = new SplineCurve().Data;
			// The kernel fills the record with one control point and one knot.
			var read = new System.Reflection.Emit.DynamicMethod("record", typeof(IntPtr), new[] { typeof(SplineData) }, typeof(SplineData).Module, true);
			// Emits a method that returns the private m_pData field of a SplineData, the pointer
			// to its native curve record, skipping visibility checks.
			System.Reflection.Emit.ILGenerator il = read.GetILGenerator();
			il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
			il.Emit(System.Reflection.Emit.OpCodes.Ldfld, typeof(SplineData).GetField("m_pData", BindingFlags.Instance | BindingFlags.NonPublic));
			il.Emit(System.Reflection.Emit.OpCodes.Ret);
			byte* record = (byte*)(IntPtr)read.Invoke(null, new object[] { spline });
			// Field offsets come from Marshal.OffsetOf on the record type, so each write lands
			// where the marshalled layout puts the field. The writes set one vertex of dimension 3
			// and one knot, and give them freshly allocated arrays.
			System.Type type = typeof(SplineData).Assembly.GetType("PK_BCURVE_sf_s");
			*(int*)(record + (int)Marshal.OffsetOf(type, "n_vertices")) = 1;
			*(int*)(record + (int)Marshal.OffsetOf(type, "vertex_dim")) = 3;
			*(int*)(record + (int)Marshal.OffsetOf(type, "n_knots")) = 1;
			*(IntPtr*)(record + (int)Marshal.OffsetOf(type, "vertex")) = Marshal.AllocHGlobal(3 * sizeof(double));
			*(IntPtr*)(record + (int)Marshal.OffsetOf(type, "knot")) = Marshal.AllocHGlobal(sizeof(double));
			*(IntPtr*)(record + (int)Marshal.OffsetOf(type, "knot_mult")) = Marshal.AllocHGlobal(sizeof(int));

			// The wrappers write these values into the record's arrays, and the reads below come
			// back from that same record.
			spline.Points[0].Coord = new Point3D(1, 2, 3);
			spline.Knots[0].Multiplicity = 2;

			Assert.Equal(3.0, spline.Points[0].Coord.Z);
			Assert.Equal(2u, spline.Knots[0].Multiplicity);
		}
	}
}
