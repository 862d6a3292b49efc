using System;
using System.Collections.Generic;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.Loads;
using SelroLia.Model.Model3D.Restraints;
using SelroLia.Model.Units;

#pragma warning disable 1591 // missing XML comment for publicly visible type or member
namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Base mesh description. Unless overridden, nested Edge, Face, FiniteElement and Body members
    /// return 0, null, Undefined or UInt32.MaxValue. Callers should treat a null list or
    /// UInt32.MaxValue as nothing supplied, not as a real index or an empty set. Counts and indices
    /// are UInt32, so a count of zero followed by a loop bound of count - 1 wraps to
    /// UInt32.MaxValue. GetIndicesByRestraint returns one inner list per object of the restraint,
    /// while GetVerticesByRestraint returns a single flat list.
    /// </summary>
    public abstract class MeshModel
    {
        /// <summary>
        /// Возвращает набор вершин подверженных граничным условиям(загрузкам и ограничениям)
        /// </summary>
        /// <param name="condition">Граничное условие</param>
        /// <returns>Набор вершин</returns>
        public abstract List<BasePoint3D> GetVerticesByRestraint(Restraint condition);

        /// <summary>
        /// Возвращает набор индексов подверженных граничным условиям
        /// </summary>
        /// <param name="condition">Граничное условие</param>
        /// <returns>Набор индексов
        ///индивидуально по объектам совокупности ограничений.
        ///Например, для ограничения - "Коллектор" кол-во таких списков
        ///будет равно числу тел данной совокупности</returns>
        public abstract List<List<int>> GetIndicesByRestraint(Restraint condition);

        /// <summary>
        /// Полное кол-во вершин в объекте
        /// </summary>
        public abstract UInt32 VerticesCount { get; }

        /// <summary>
        /// Возвращает вершину по заданному индексу
        /// </summary>
        /// <param name="index">Индекс вершины</param>
        /// <returns>Вершина</returns>
        public abstract BasePoint3D GetVertex(uint index);

        /// <summary>
        /// Кол-во ребер в объекте
        /// </summary>
        public abstract UInt32 EdgesCount { get; }

        /// <summary>
        /// Класс описывает ребро конечного элемента.
        /// </summary>
        public abstract class Edge
        {
            /// <summary>
            /// Возвращает индекс ребра в объекте
            /// </summary>
            public virtual UInt32 EdgeIndex { get { return 0; } }

            /// <summary>
            /// Кол-во вершин, которым принадлежит данное ребро
            /// </summary>
            public virtual UInt32 VerticesCount { get { return 0; } }

            /// <summary>
            /// Возвращает набор индексов вершин, которым  принадлежит ребро
            /// </summary>
            public virtual List<UInt32> EdgeVertices { get { return null; } }
        }

        /// <summary>
        /// Возвращает ребро по заданному индексу
        /// </summary>
        /// <param name="index">Индекс ребра</param>
        /// <returns>Ребро</returns>
        public abstract Edge GetEdge(uint index);

        /// <summary>
        /// Полное кол-во граней в объекте
        /// </summary>
        public abstract UInt32 FacesCount { get; }

        /// <summary>
        /// Класс описывает грань конечного элемента.
        /// </summary>
        public abstract class Face
        {
            /// <summary>
            /// Возвращает индекс грани в объекте
            /// </summary>
            public virtual UInt32 FaceIndex { get { return 0; } }

            /// <summary>
            /// Кол-во вершин, которым принадлежит данная грань
            /// Для Прямоугольника - 4
            /// </summary>
            public virtual UInt32 VerticesCount { get { return 0; } }

            /// <summary>
            /// Возвращает набор индексов вершин, которым  принадлежит грань
            /// </summary>
            public virtual List<UInt32> FaceVertices { get { return null; } }

            /// <summary>
            /// Кол-во ребер, которым принадлежит данная грань
            /// </summary>
            public virtual UInt32 EdgesCount { get { return 0; } }

            /// <summary>
            /// Множество индексов ребер вершин, которым  принадлежит грань
            /// Для прямоугольника: (0,1),(1,2),(2,3),(3,0)
            /// Для тетраэдра:      (0,1),(1,2),(2,0),(0,3),(1,3),(2,3)
            /// </summary>
            public virtual List<UInt32> FaceEdges { get { return null; } }
        }
          
        /// <summary>
        /// Возвращает грань по заданному индексу
        /// </summary>
        /// <param name="index">Индекс грани</param>
        /// <returns>Грань</returns>
        public abstract Face GetFace(uint index);

        /// <summary>
        /// Полное кол-во КЭ в объекте
        /// </summary>
        public abstract UInt32 ElementsCount { get; }

        /// <summary>
        /// Тип конечного элемента
        /// </summary>
        public enum FiniteElementType
        {
            /// <summary>
            /// Members take implicit values 0 to 9 in declaration order, so Undefined is also
            /// default(FiniteElementType). Inserting or reordering members renumbers every later
            /// one.
            /// </summary>
            Undefined,
            Triangle,           // Треугольник
            Quad,               // Четырехугольник
            Tetrahedron4,       // Тетраэдер из 4-х узлов
            /// <summary>
            /// Kept apart from Tetrahedron4 so code that branches on the type can tell the 4-node
            /// and 10-node forms apart.
            /// </summary>
            Tetrahedron10,      // Тетраэдер из 10-и узлов
            Pyramid,            // Пирамида
            Prism3,             // Призма из 3-х узлов
            Hexahedron8,        // Гексаэдр из 8-и узлов
            Hexahedron20,       // Гексаэдр из 20-и узлов
            /// <summary>
            /// Separate from BodyType.Wire. The two enums share a name but not values, so they
            /// cannot be cast into each other by number.
            /// </summary>
            Wire                // Проволока (элемент симуляции крепления)
        }

        /// <summary>
        /// Класс описывает конечный элемент
        /// </summary>
        public abstract class FiniteElement
        {
            /// <summary>
            /// Возвращает индекс КЭ в объекте
            /// </summary>
            public virtual UInt32 ElementIndex { get { return 0; } }

            /// <summary>
            /// Возвращает индекс тела КЭ
            /// </summary>
            public virtual UInt32 BodyIndex { get { return 0; } }

            /// <summary>
            /// Кол-во вершин КЭ
            /// </summary>
            public virtual UInt32 VerticesCount { get { return 0; } }

            /// <summary>
            /// Возвращает индекс вершины "index" (0..VerticesCount)
            /// </summary>
            /// <param name="index">Порядковый номер вершины (0..VerticesCount)</param>
            /// <returns>Индекс вершины</returns>
            public virtual UInt32 GetVertex(uint index) { return UInt32.MaxValue; }

            /// <summary>
            /// Множество индексов вершин КЭ (0..VerticesCount)
            /// </summary>
            public virtual UInt32[] ElementVertices { get { return null; } }

            /// <summary>
            /// Кол-во ребер принадлежащих КЭ
            /// </summary>
            public virtual UInt32 EdgesCount { get { return 0; } }

            /// <summary>
            /// Множество индексов ребер принадлежащих КЭ (0..EdgesCount)
            /// </summary>
            public virtual UInt32[] ElementEdges { get { return null; } }

            /// <summary>
            /// Кол-во граней принадлежащих КЭ
            /// </summary>
            public virtual UInt32 FacesCount { get { return 0; } }

            /// <summary>
            /// Множество индексов граней принадлежащих КЭ (0..FacesCount)
            /// </summary>
            public virtual UInt32[] ElementFaces { get { return null; } }

            /// <summary>
            /// Тип КЭ
            /// </summary>
            public virtual FiniteElementType ElementType { get { return FiniteElementType.Undefined; } }
        }

        /// <summary>
        /// Полное кол-во тел в объекте
        /// </summary>
        public abstract UInt32 BodiesCount { get; }

        /// <summary>
        /// Тип геометрического тела
        /// </summary>
        public enum BodyType
        {
            /// <summary>
            /// Values run 0 to 3 in declaration order. Undefined is default(BodyType) and is what
            /// Body.Type returns unless overridden.
            /// </summary>
            Undefined,
            Solid,                  // Твердое 3D тело
            Sheet,                  // Листовое 3D тело
            /// <summary>
            /// Not interchangeable with FiniteElementType.Wire, which has a different numeric
            /// value.
            /// </summary>
            Wire                    // Проволока (крепление КЭ)
        }

        /// <summary>
        /// Класс описывает тело конечных элементов
        /// </summary>
        public abstract class Body
        {
            /// <summary>
            /// Возвращает индекс тела в объекте
            /// </summary>
            public virtual UInt32 BodyIndex { get { return 0; } }

            /// <summary>
            /// Кол-во вершин, которым принадлежит данное тело
            /// </summary>
            public virtual UInt32 VerticesCount { get { return 0; } }

            /// <summary>
            /// Возвращает набор индексов вершин, которым  принадлежит тело
            /// </summary>
            public virtual List<UInt32> BodyVertices { get { return null; } }

            /// <summary>
            /// Кол-во ребер, которым принадлежит данное тело
            /// </summary>
            public virtual UInt32 EdgesCount { get { return 0; } }

            /// <summary>
            /// Множество индексов ребер вершин, которым  принадлежит тело
            /// </summary>
            public virtual List<UInt32> BodyEdges { get { return null; } }

            /// <summary>
            /// Кол-во граней, которым принадлежит данное тело
            /// </summary>
            public virtual UInt32 FacesCount { get { return 0; } }

            /// <summary>
            /// Множество индексов граней вершин, которым  принадлежит тело
            /// </summary>
            public virtual List<UInt32> BodyFaces { get { return null; } }

            /// <summary>
            /// Кол-во элементов, принадлежащих телу, не может быть нулевым
            /// Каждое тело имеет хотя бы 1 конечный элемент
            /// </summary>
            public virtual UInt32 ElementsCount { get { return 0; } }

            /// <summary>
            /// Возвращает набор индексов элементов, принадлежащих телу
            /// </summary>
            public virtual List<UInt32> BodyElements { get { return null; } }

            /// <summary>
            /// Возвращает тип тела см. enum BodyType
            /// </summary>
            public virtual BodyType Type { get { return BodyType.Undefined; } }

            /// <summary>
            /// Возвращает используемый материал в теле
            /// </summary>
            public virtual MaterialParameters BodyMaterial { get { return null; } }
        }

        /// <summary>
        /// Возвращает тело по заданному индексу
        /// </summary>
        /// <param name="index">Индекс тела</param>
        /// <returns>Тело</returns>
        public abstract Body GetBody(uint index);

        /// <summary>
        /// Возвращает КЭ по заданному индексу
        /// </summary>
        /// <param name="index">Индекс КЭ</param>
        /// <returns>КЭ</returns>
        public abstract FiniteElement GetElement(uint index);
    }
}
