/*
 * Declares a disposable, enumerator-like interface that can also look up an object by name.
 */
using System;

namespace SelroLia.Model.Model3D
{
	internal interface IReferencesDriver : IDisposable
	{
		object FindByName(string name);

		object Current { get; }

		bool MoveNext();

		void Reset();
	}
}
