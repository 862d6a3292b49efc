/*
 * Pairs a reflected Type with a MethodInfo in a settable holder nested inside an otherwise empty
 * struct.
 */
using System;

namespace SelroLia.Cam.ah
{
	internal struct ApiPostRunner
	{
		public class Data
		{
			public Data(Type type, System.Reflection.MethodInfo method)
			{
				Type = type;
				Method = method;
			}

			public Type Type { get; set; } = null;
			public System.Reflection.MethodInfo Method { get; set; } = null;
		}
	}
}
