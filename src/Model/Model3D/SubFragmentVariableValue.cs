/*
 * Holds a name with either a real or a text value: a non-null text value makes IsText true, and
 * otherwise the value counts as real.
 */
using SelroLia;
using SelroLia.DataModel;
using SelroLia.DataModel.Variables;
using SelroLia.ProjectScene;

namespace SelroLia.Model.Model3D {
    public class SubFragmentVariableValue {
        private string _name;
        private double _realValue;
        private string _textValue;
        public string Name { get { return _name; } }
        public bool IsReal { get { return _textValue == null; } }
        public bool IsText { get { return _textValue != null; } }
        public double RealValue { get { return _realValue; } }
        public string TextValue { get { return _textValue; } }
    }
}
