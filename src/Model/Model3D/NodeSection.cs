/*
 * Builds a NODE section whose cut runs along an ordered list of nodes held by the native section.
 * NodesArray is a live view of that list: its members read and write the native section directly,
 * and only the wrapper itself is kept, created the first time Nodes is read. GetEnumerator resets
 * and returns the array itself, so the enumeration position is held in the array.
 */
using System;
using System.Collections.Generic;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
	public class NodeSection : Model2DSection
	{
		private NodesArray m_Nodes;

		public NodeSection(Document Doc, Page page) : base (Doc, page)
		{
			m_Nodes = null;

			unsafe
			{
				SectionSet->SetType(SecTypes.TSectionType.NODE, true);
				GC.KeepAlive(this);
			}
		}

		public NodeSection(Document Doc) : base (Doc)
		{
			m_Nodes = null;

			unsafe
			{
				SectionSet->SetType(SecTypes.TSectionType.NODE, true);
				GC.KeepAlive(this);
			}
		}
		
		internal NodeSection(IntPtr Handle) : base(Handle)
	    {
			m_Nodes = null;
		}


		/// <summary> Упорядоченный массив узлов, по которым будет строиться воображенная сплайновая кривая, вдоль которой будет идти
		/// сечение путём перемещения по ней секущей плоскости, параллельной плоскости рабочего листа, на котором создается секция </summary>
		public NodesArray Nodes
		{
			get
			{
				// The wrapper holds only the section reference, so one instance serves for the
				// life of the section.
				if (m_Nodes==null)
					m_Nodes = new NodesArray(this);
				return m_Nodes;
			}
		}

		//-----------------------------------------------------------------------------------------------------------------------
		// Вспомогательный класс
		//-----------------------------------------------------------------------------------------------------------------------
		public class NodesArray : System.Collections.IEnumerable, System.Collections.IEnumerator
		{
			private NodeSection m_pSection;
			/// <summary>
			/// Enumeration cursor; -1 means before the first node, so the first MoveNext moves it
			/// to 0.
			/// </summary>
			private int m_nElement;

			/// <summary> Количество объектов </summary>
			public int Length
			{
				get
				{
					unsafe
					{
						int length = m_pSection.SectionGet->GetNodesLength();
						GC.KeepAlive(this);
						return length;
					}
				}
			}


			public unsafe void Insert(Int32 Index, Node node)
			{
				// Indexes outside 0..Length-1 are ignored without error; with 3 nodes, Insert(3,
				// n) does nothing, so appending goes through Add.
				if (Index >= 0 && Index < Length)
				{
					m_pSection.SectionSet->InsertNode(Index, (KNOT*)node.HandleForGet.ToPointer());
					GC.KeepAlive(this);
				}
			}

			public unsafe void Add(Node node)
			{
				m_pSection.SectionSet->AddNode((KNOT*)node.HandleForGet.ToPointer());
				GC.KeepAlive(this);
			}
			public unsafe void Delete(int Index)
			{
				if (Index >= 0 && Index < Length)
				{
					m_pSection.SectionSet->DeleteNode(Index);
					GC.KeepAlive(this);
				}
			}
			public unsafe void DeleteAll()
			{
				m_pSection.SectionSet->DeleteAllNodes();
				GC.KeepAlive(this);
			}
			//------------------------------
			public NodesArray(NodeSection pObject)
			{
				m_pSection = pObject;
				m_nElement = (-1);
			}
			//-----------------------------
			public virtual System.Collections.IEnumerator GetEnumerator()
			{ 
				Reset();
				return (System.Collections.IEnumerator)this; 
			}
			public virtual object Current
			{
				get
				{
					return this[m_nElement];
				}
			}
			public virtual bool MoveNext() 
			{
				// Pre-increments the cursor and stops once it reaches Length, which is read again
				// from the native section at each step.
				return ++m_nElement >= 0 && m_nElement < Length;
			}

			public virtual void Reset() 
			{ 
				m_nElement = (-1); 
			}
			protected unsafe Node this[int index]
			{
				get
				{
					// An out-of-range index returns null instead of throwing; otherwise the native
					// node pointer is wrapped through FromHandle and cast to Node.
					if (index >= 0 && index < Length)
					{
						unsafe
						{
							IntPtr pHandle = new IntPtr(m_pSection.SectionGet->GetNode(index));
							ModelObject pObject = ModelObject.FromHandle(pHandle);
							GC.KeepAlive(this);

							return (Node)pObject;
						}
					}
					else
					{
						GC.KeepAlive(this);
						return null;
					}
				}
				set
				{
					if (index >= 0 && index < Length)
					{
						m_pSection.SectionSet->SetNode(index, (KNOT*)value.HandleForGet.ToPointer());
					}
					GC.KeepAlive(this);
				}
			}
		}

	}//end NodeSection
}
