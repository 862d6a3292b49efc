/*
 * Plain data holder carrying two integer identifiers and a sequence of ProductStructureData, all
 * freely readable and writable with no validation. ProductStructures hands back the same sequence
 * reference that was assigned, and stays null until a value is set.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security;
using static SelroLia.Model.Model2D.Fragment.FileUserData;
 
namespace SelroLia.Model.Model3D.ConductorModel
{
    public class ProductStructureInfo
    {
        public int Id
        {
            get
            {
                return globalId;    
            }
            set
            {
                globalId = value;
            }
        }
 
        public int SecondaryId
        {
            get
            {
                return localId;
            }
            set
            {
                localId = value;
            }
        }
                
        public IEnumerable<ProductStructureData> ProductStructures
        {
            get
            {
                return children;
            }
            set
            {
                children = value;
            }
        }
 
        private int globalId;
 
        private int localId;
 
        private IEnumerable<ProductStructureData> children;
    }
}
