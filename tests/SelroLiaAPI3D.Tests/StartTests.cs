using System;
using SelroLia;
using Xunit;

// The host runs the API on one thread; so do the tests (the stand-in's registries are not thread-safe).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroLiaAPI3D.Tests
{
	// The host loads the assembly and calls Managed3dApi.Initialize(); then it calls the API through Container.Api3d.
	public class StartTests
	{
		[Fact]
		public void InitializeRegistersTheApiOnce()
		{
			Managed3dApi.Initialize();
			IManaged3dApi api = Container.Api3d;
			Assert.IsType<Managed3dApi>(api);

			// A second Initialize keeps the first registered instance.
			Managed3dApi.Initialize();
			Assert.Same(api, Container.Api3d);
		}

		[Fact]
		public void CreateBodyOfNoRepresentationIsNull()
		{
			Managed3dApi.Initialize();
			// A zero representation gives null rather than an exception.
			Assert.Null(Container.Api3d.CreateBody(IntPtr.Zero));
		}

		[Fact]
		public void AddMeasureOfNoDataIsRefused()
		{
			Managed3dApi.Initialize();
			// A zero pointer with no data returns false rather than throwing.
			Assert.False(Container.Api3d.AddMeasure(UIntPtr.Zero, null));
		}

		[Fact]
		public void Create3DManagedFuncImplGivesTheHostAnImplementation()
		{
			Managed3dApi.Initialize();
			Assert.IsAssignableFrom<SelroLia.Configuration.I3DManagedFuncImpl>(Container.Api3d.Create3DManagedFuncImpl());
		}
	}
}
