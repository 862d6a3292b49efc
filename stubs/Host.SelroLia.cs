// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the SelroLia namespace's base API (Container, IManaged3dApi, ...).
using System;
using System.Collections.Generic;
using SelroLia.Model;

namespace SelroLia
{
	public interface IManaged3dApi
	{
		bool AddMeasure(UIntPtr ctrl, SelroLia.Model.Measure.Data data);

		object CreateBody(IntPtr pTFObject);

		SelroLia.Configuration.I3DManagedFuncImpl Create3DManagedFuncImpl();
	}

	public static class Container
	{
		public static IManaged3dApi Api3d { get; set; }

		public static DocumentManager Manager { get; } = new DocumentManager();
	}

	public class DocumentManager
	{
		private readonly Dictionary<IntPtr, Document> _documents = new Dictionary<IntPtr, Document>();

		public Document GetDocument(IntPtr handle)
		{
			Document document;
			if (!_documents.TryGetValue(handle, out document))
			{
				document = new Document(handle);
				_documents[handle] = document;
			}
			return document;
		}
	}

	public class ProxyObjectContainer
	{
		public delegate bool ProxyObjectAction<T>(ProxyObject @object, T context);

		private readonly List<ProxyObject> _objects = new List<ProxyObject>();

		public static ProxyObjectContainer Instance { get; } = new ProxyObjectContainer();

		internal void Add(ProxyObject @object)
		{
			_objects.Add(@object);
		}

		public bool DoProxyObjectAction<T>(int index, ProxyObjectAction<T> action, T context)
		{
			if (index < 0 || index >= _objects.Count)
				return false;
			return action(_objects[index], context);
		}
	}

	public class PropertiesWindowForm : System.Windows.Forms.Form
	{
	}
}

namespace SelroLia.Configuration
{
	public interface I3DManagedFuncImpl
	{
	}
}

namespace SelroLia.Model.Measure
{
	public class Data
	{
	}
}
