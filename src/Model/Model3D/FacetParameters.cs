/*
 * Facet parameters class with only a public parameterless constructor here.
 */
using System;

namespace SelroLia.Model.Model3D {
    public class FacetParameters {
        public FacetParameters() {
        }
    }
}
