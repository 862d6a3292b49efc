/*
 * Checks three behaviours of the 3D model wrappers over fake native objects: which cutting-plane
 * types a beam operation answers, how an empty external-operation collection enumerates, and that
 * convex-hull and alpha-wrap shells can be built from a list of operations without throwing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Beam;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	public class DomainTests
	{
		/// <summary>
		/// Allocates 256 bytes of unmanaged memory and copies zeros into it, so a wrapper reading
		/// fields of its native object sees zeros rather than leftover bytes.
		/// </summary>
		private static IntPtr NativeObject()
		{
			IntPtr handle = Marshal.AllocHGlobal(256);
			Marshal.Copy(new byte[256], 0, handle, 256);
			return handle;
		}

		[Fact]
		public void BeamOperationGivesCuttingPlanesOnlyForItsNinePlaneTypes()
		{
			Operation operation = BeamOperation.Create(NativeObject());
			var beam = Assert.IsType<BeamOperation>(operation);

			// Types 0 and 8 are the ends of the accepted range and give a plane; 9, just past it,
			// and -1, just before it, give null.
			Assert.NotNull(beam.GetCuttingPlane((CuttingPlaneType)0));
			Assert.NotNull(beam.GetCuttingPlane((CuttingPlaneType)8));
			Assert.Null(beam.GetCuttingPlane((CuttingPlaneType)9));
			Assert.Null(beam.GetCuttingPlane((CuttingPlaneType)(-1)));
		}

		[Fact]
		public void ExternalOperationsOfATypeEnumerateAgainAfterReset()
		{
			Managed3dApi.Initialize();
			ExternalOperationCollection operations = Document3D.GetExternalOperations(new Document(NativeObject()), 7);
			IEnumerator<ExternalOperation> enumerator = operations.GetEnumeratorT();
			Assert.False(enumerator.MoveNext());
			// Current is null once MoveNext has found nothing, and Reset lets the empty
			// enumeration be run again with the same result.
			Assert.Null(enumerator.Current);
			enumerator.Reset();
			Assert.False(enumerator.MoveNext());
			Assert.Empty(operations);
		}

		[Fact]
		public void ImportedShellsAreMadeFromTheOperationsOfADocument()
		{
			Managed3dApi.Initialize();
			var document = new Document(NativeObject());
			var operations = new List<Operation> { BeamOperation.Create(NativeObject()), BeamOperation.Create(NativeObject()) };
			Exception error = Record.Exception(() =>
			{
				ImportedOperation.CreateConvexHull(document, operations, true);
				ImportedOperation.CreateAlphaWrap(document, operations, 0.5, 1.0, false);
				ImportedOperation.CreateConvexHull(document, new List<Operation>(), false);
			});
			Assert.Null(error);
		}
	}
}
