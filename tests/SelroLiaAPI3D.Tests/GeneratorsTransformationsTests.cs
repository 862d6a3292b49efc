/*
 * Runs the rotate, extrude and sew body generators for a plug-in proxy object and checks their
 * empty results. It also grows a sweep's discrete twist law by indexing it, and reads the
 * transformations of a coordinate node that has none. Each proxy is built over a coordinate node's
 * handle, and each test makes its own document.
 */
using System;
using SelroLia.Model;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using Xunit;

namespace SelroLiaAPI3D.Tests
{
	// Body generators a plug-in runs for its proxy object, and the transformations of 3D objects.
	public class GeneratorsTransformationsTests
	{
		// A plug-in's own object in the 3D model, as the host hands it to the generators.
		private sealed class PluginObject : ProxyObject3D
		{
			public PluginObject(IntPtr ownerHandle) : base(ownerHandle)
			{
			}
		}

		private static Document NewDocument()
		{
			return new Document(new IntPtr(1));
		}

		private static PluginObject NewProxy()
		{
			return new PluginObject(new CoordinateNode3D(NewDocument()).Handle);
		}

		[Fact]
		public void GeneratorsReportNoResultWhenTheKernelMakesNoBody()
		{
			PluginObject proxy = NewProxy();
			var axis = new Axis(new Point3D(0, 0, 0), new Direction(0, 0, 1));
			BodyGenerator[] generators =
			{
				new RotateGenerator(proxy, axis, new Body(7, false), 90.0),
				new ExtrudeGenerator(proxy, new Direction(0, 0, 1), new Body(7, false), 10.0, 0.0),
				new SewGenerator(proxy, new[] { new Body(7, false), new Body(8, false) }, 0.01),
			};

			foreach (BodyGenerator generator in generators)
			{
				Assert.Same(proxy, generator.Proxy);
				// Run returns false and leaves Result empty: Length is 0, index 0 gives null
				// rather than throwing, and MoveNext finds nothing.
				Assert.False(generator.Run());
				Assert.Equal(0, generator.Result.Length);
				Assert.Null(generator.Result[0]);
				Assert.False(generator.Result.MoveNext());
			}
		}

		[Fact]
		public void SweepDiscreteLawGrowsToTheIndexesItIsGiven()
		{
			var sweep = new SweepGenerator(NewProxy(), new Body(7, false), new Body(8, false), null);
			Assert.Same(sweep.Twist, sweep.Twist);
			Assert.NotSame(sweep.Twist, sweep.Scale);
			Assert.Null(sweep.Twist.LawSet); // only a discrete law has a set

			// Switching the law type to Discrete is what makes LawSet non-null, and the same set
			// is returned afterwards.
			sweep.Twist.LawType = SweepGenerator.Law.LawTypeSet.Discrete;
			SweepGenerator.Law.Discrete set = sweep.Twist.LawSet;
			Assert.Same(set, sweep.Twist.LawSet);
			Assert.Equal(0u, set.Length);

			// Writing index 2 into an empty set grows it to index + 1, so Length becomes 3.
			set[2] = new SweepGenerator.Law.Discrete.Association(null, 0.5);
			Assert.Equal(3u, set.Length);

			set[4].Value = 1.0; // an association taken from the set writes itself back
			Assert.Equal(5u, set.Length);

			// Reset followed by MoveNext visits every slot up to Length, including the unset slots
			// 0, 1 and 3, so the count is 5.
			int count = 0;
			set.Reset();
			while (set.MoveNext())
				count++;
			Assert.Equal(5, count);
		}

		[Fact]
		public void TransformationsOfAnObjectWithoutKernelGroupsHaveNone()
		{
			var node = new CoordinateNode3D(NewDocument());
			TransformationGroupContainer transformations = node.Transformations;

			Assert.Same(node, transformations.Owner);
			Assert.Empty(transformations.GetBaseTransfGroups());
			// Both 0 on an empty container and -1 throw IndexOutOfRangeException rather than
			// returning null.
			Assert.Throws<IndexOutOfRangeException>(() => transformations.GetBaseTransfGroupAt(0));
			Assert.Throws<IndexOutOfRangeException>(() => transformations.GetBaseTransfGroupAt(-1));
			Assert.Equal(TransformationLCSType.Undefined, transformations.SourceCSType);
		}

		[Fact]
		public void SweepWithNoIgnorableVerticesReadsNoneAndRuns()
		{
			SelroLia.Managed3dApi.Initialize();
			var document = new Document(IntPtr.Zero);
			var sweep = new SweepGenerator(new PluginObject(new CoordinateNode3D(document).Handle), new Body(7, false), new Body(8, false), null);
			sweep.Twist.LawType = SweepGenerator.Law.LawTypeSet.Discrete;
			sweep.Twist.LawSet[1] = new SweepGenerator.Law.Discrete.Association(null, 0.5);

			// Index 0 of Ignorable reads as null when no ignorable vertices were given.
			Assert.Null(sweep.Ignorable[0]);
			Assert.False(sweep.Run());
		}
	}
}
