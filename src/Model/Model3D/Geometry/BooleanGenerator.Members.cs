/*
 * Run calls Actualize and collects each tool's BodyHandle into a pinned int array. It passes that
 * array, the target handle and the function code to Module1.BooleanGenerator_Run, and hands the
 * resulting body to AddRunResult.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Geometry
{
	public partial class BooleanGenerator
	{
		private Body m_pTarget;
		private Body[] m_pTools;
		private BooleanOperation.FunctionType m_Function;

		/// <summary>
		/// Выполнить булеву операцию.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			Actualize();
			int[] tools = m_pTools.Select(tool => tool.BodyHandle).ToArray();
			int body;
			fixed (int* pTools = tools)
			{
				body = Module1.BooleanGenerator_Run(Manager, m_pTarget.BodyHandle, pTools, tools.Length, (int)m_Function);
			}
			return AddRunResult(body);
		}
	}
}
