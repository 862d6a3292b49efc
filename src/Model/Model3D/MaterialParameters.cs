using System;
using SelroLia.Model.Model3D.Geometry;
using System.Collections.Generic;
using System.Drawing;

namespace SelroLia.Model.Model3D {
    /// <summary>
    /// Класс, содержащий функции для работы с материалом 
    /// </summary>
    public unsafe partial class MaterialParameters {
        /// <summary>
        /// Exactly one source is set: m_pMaterial when built from a raw handle, m_Material
        /// otherwise. The accessors below prefer the raw pointer when it is non-null.
        /// </summary>
        internal Material m_Material;
        internal Material3DBase* m_pMaterial;

        /// <summary>
        /// Every read goes through this accessor and every write through Material3DBaseSet, which
        /// asks the wrapped Material for HandleForSet instead. Keep that pairing when adding
        /// properties.
        /// </summary>
        private Material3DBase* Material3DBaseGet {
            get { return m_pMaterial != null ? m_pMaterial : (Material3DBase*)(void*)m_Material.HandleForGet; }
        }

        private Material3DBase* Material3DBaseSet {
            get { return m_pMaterial != null ? m_pMaterial : (Material3DBase*)(void*)m_Material.HandleForSet; }
        }

        /// <summary>
        /// Функция для задания/получения цвета, отражаемого материалом в условиях фонового 
        /// освещения (ambient).
        /// </summary>
        [Obsolete("Do not call this method.")]
        public int AmbientColor {
            // This is the raw packed value as stored. The setter's cast keeps the bit pattern, so
            // a negative int is stored as a large unsigned value.
            get { return (int)MaterialGetAmbientColor(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetAmbientColor(MaterialGetVisualProperties(Material3DBaseSet), (uint)value); }
        }

        /// <summary>
        /// Функция для задания/получения цвета, отражаемого материалом в условиях фонового 
        /// освещения (ambient).
        /// </summary>
        public System.Drawing.Color AmbientColor2 {
            get {
                // Red is packed in the low byte and blue in bits 16 to 23, so nRed here holds bits
                // 16 to 23 and nBlue the low byte. FromArgb takes red first, so the low byte
                // becomes red. Alpha always reads back as 255.
                int nRed = (byte)(MaterialGetAmbientColor(MaterialGetVisualProperties(Material3DBaseGet)) >> 16);
                int nGreen = (byte)(((ushort)(MaterialGetAmbientColor(MaterialGetVisualProperties(Material3DBaseGet)))) >> 8);
                int nBlue = (byte)(MaterialGetAmbientColor(MaterialGetVisualProperties(Material3DBaseGet)));

                return System.Drawing.Color.FromArgb(nBlue, nGreen, nRed);
            }
            set {
                MaterialVisualProperties* pProps = MaterialGetVisualProperties(Material3DBaseSet);
                int nRed = value.R;
                int nGreen = value.G;
                int nBlue = value.B;

                // Alpha is dropped. Example: R=0x12, G=0x34, B=0x56 packs to 0x563412, and the
                // getter reads that back as the same colour.
                int nRGB = nGreen << 8 | nRed;
                uint nColor = (uint)((uint)(nBlue << 16) | (uint)nRGB);

                MaterialSetAmbientColor(pProps, nColor);
            }
        }

        /// <summary>
        /// Функция для задания/получения цвета материала в условиях прямого освещения 
        /// (diffuse).
        /// </summary>
        [Obsolete("Do not call this method.")]
        public int DiffuseColor {
            get { return (int)MaterialGetDiffuseColor(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetDiffuseColor(MaterialGetVisualProperties(Material3DBaseSet), (uint)value); }
        }

        /// <summary>
        /// Функция для задания/получения цвета материала в условиях прямого освещения 
        /// (diffuse).
        /// </summary>
        public System.Drawing.Color DiffuseColor2 {
            get {
                // Same packing as AmbientColor2: the low byte is red and bits 16 to 23 are blue.
                // Alpha reads back as 255 and is dropped on write.
                int nRed = (byte)(MaterialGetDiffuseColor(MaterialGetVisualProperties(Material3DBaseGet)) >> 16);
                int nGreen = (byte)(((ushort)(MaterialGetDiffuseColor(MaterialGetVisualProperties(Material3DBaseGet)))) >> 8);
                int nBlue = (byte)(MaterialGetDiffuseColor(MaterialGetVisualProperties(Material3DBaseGet)));

                return System.Drawing.Color.FromArgb(nBlue, nGreen, nRed);
            }
            set {
                MaterialVisualProperties* pProps = MaterialGetVisualProperties(Material3DBaseSet);
                int nRed = value.R;
                int nGreen = value.G;
                int nBlue = value.B;

                int nRGB = nGreen << 8 | nRed;
                uint nColor = (uint)((uint)(nBlue << 16) | (uint)nRGB);
                MaterialSetDiffuseColor(pProps, nColor);
            }
        }

        /// <summary>
        /// Функция для задания/получения цвета, отражаемого материалом в условиях зеркаль=
        /// ного освещения (specular).
        /// </summary>
        [Obsolete("Do not call this method.")]
        public int SpecularColor {
            get { return (int)MaterialGetSpecularColor(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetSpecularColor(MaterialGetVisualProperties(Material3DBaseSet), (uint)value); }
        }

        /// <summary>
        /// Функция для задания/получения цвета, отражаемого материалом в условиях зеркаль=
        /// ного освещения (specular).
        /// </summary>
        public System.Drawing.Color SpecularColor2 {
            get {
                // Same packing as AmbientColor2: the low byte is red and bits 16 to 23 are blue.
                // Alpha reads back as 255 and is dropped on write.
                int nRed = (byte)(MaterialGetSpecularColor(MaterialGetVisualProperties(Material3DBaseGet)) >> 16);
                int nGreen = (byte)(((ushort)(MaterialGetSpecularColor(MaterialGetVisualProperties(Material3DBaseGet)))) >> 8);
                int nBlue = (byte)(MaterialGetSpecularColor(MaterialGetVisualProperties(Material3DBaseGet)));

                return System.Drawing.Color.FromArgb(nBlue, nGreen, nRed);
            }
            set {
                MaterialVisualProperties* pProps = MaterialGetVisualProperties(Material3DBaseSet);
                int nRed = value.R;
                int nGreen = value.G;
                int nBlue = value.B;

                int nRGB = nGreen << 8 | nRed;
                uint nColor = (uint)((uint)(nBlue << 16) | (uint)nRGB);
                MaterialSetSpecularColor(pProps, nColor);
            }
        }


        /// <summary>
        /// Функция для задания/получения цвета, излучаемого поверхностью.
        /// </summary>
        [Obsolete("Do not call this method.")]
        public int EmissiveColor {
            get { return (int)MaterialGetEmissiveColor(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetEmissiveColor(MaterialGetVisualProperties(Material3DBaseSet), (uint)value); }
        }

        /// <summary>
        /// Функция для задания/получения цвета, излучаемого поверхностью.
        /// </summary>
        public System.Drawing.Color EmissiveColor2 {
            get {
                // Same packing as AmbientColor2: the low byte is red and bits 16 to 23 are blue.
                // Alpha reads back as 255 and is dropped on write.
                int nRed = (byte)(MaterialGetEmissiveColor(MaterialGetVisualProperties(Material3DBaseGet)) >> 16);
                int nGreen = (byte)(((ushort)(MaterialGetEmissiveColor(MaterialGetVisualProperties(Material3DBaseGet)))) >> 8);
                int nBlue = (byte)(MaterialGetEmissiveColor(MaterialGetVisualProperties(Material3DBaseGet)));

                return System.Drawing.Color.FromArgb(nBlue, nGreen, nRed);
            }
            set {
                MaterialVisualProperties* pProps = MaterialGetVisualProperties(Material3DBaseSet);
                int nRed = value.R;
                int nGreen = value.G;
                int nBlue = value.B;

                int nRGB = nGreen << 8 | nRed;
                uint nColor = (uint)((uint)(nBlue << 16) | (uint)nRGB);
                MaterialSetEmissiveColor(pProps, nColor);
            }
        }

        /// <summary>
        /// Функция для задания/получения показателя блеска (shininess). Возможные значения 
        /// лежат в пределах [0,1].
        /// </summary>
        public double Shininess {
            // The value is passed to the native setter unchanged. No check against the [0,1] range
            // happens in this wrapper.
            get { return MaterialGetShininess(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetShininess(MaterialGetVisualProperties(Material3DBaseSet), value); }
        }

        /// <summary>
        /// Функция для задания/получения показателя шероховатости (roughness).
        /// </summary>
        public double Roughness {
            get { return MaterialGetRoughness(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetRoughness(MaterialGetVisualProperties(Material3DBaseSet), value); }
        }

        /// <summary>
        /// Функция для задания/получения показателя прозрачности (transparency). Возможные 
        /// значения лежат в пределах [0,1].
        /// </summary>
        public double Transparency {
            // The value is passed through unchanged, as with Shininess. No check against [0,1]
            // happens here.
            get { return MaterialGetTransparency(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetTransparency(MaterialGetVisualProperties(Material3DBaseSet), value); }
        }

        /// <summary>
        /// Функция для чтения названия материала.
        /// </summary>
        public string Name {
            get { return StdStringGetClr(MaterialGetName(Material3DBaseGet)); }
        }

        /// <summary>
        /// Функция для получения способа интерпретации текстурных координат по оси S 
        /// при их выходе за пределы изображения (wrapping).
        /// </summary>
        public WrapTexture WrapS {
            get {
                // Only the first byte at the returned address is read. 1 means Clamped, and every
                // other value, including unknown ones, maps to Repeat. There is no setter.
                byte flags = *(byte*)MaterialGetWrapS(MaterialGetVisualProperties(Material3DBaseGet));
                switch (flags) {
                    case (byte)1: return MaterialParameters.WrapTexture.Clamped;
                }

                return MaterialParameters.WrapTexture.Repeat;
            }
        }

        /// <summary>
        /// Функция для получения способа интерпретации текстурных координат по оси T 
        /// при их выходе за пределы изображения (wrapping).
        /// </summary>
        public WrapTexture WrapT {
            get {
                // This uses the same byte rule as WrapS: only 1 reads as Clamped.
                byte flags = *(byte*)MaterialGetWrapT(MaterialGetVisualProperties(Material3DBaseGet));
                switch (flags) {
                    case (byte)1: return MaterialParameters.WrapTexture.Clamped;
                }

                return MaterialParameters.WrapTexture.Repeat;
            }
        }

        /// <summary>
        /// Функция для задания/получения режима смешивания текстуры с основным цветом.
        /// </summary>
        public MapModel MappingModel {
            get {
                // Native 1 and 2 map to Decal and Blend. Zero and any unknown value read as
                // Modulate.
                byte flags = (byte)MaterialGetMappingModel(MaterialGetVisualProperties(Material3DBaseGet));
                switch (flags) {
                    case (byte)1: return MaterialParameters.MapModel.Decal;
                    case (byte)2: return MaterialParameters.MapModel.Blend;
                }

                return MaterialParameters.MapModel.Modulate;
            }
            set {
                // Managed values are translated to the native MapModel by name, not by number.
                // Anything other than Decal and Blend, including out-of-range casts, is written as
                // Modulate.
                switch (value) {
                    case MaterialParameters.MapModel.Decal:
                        MaterialSetMappingModel(MaterialGetVisualProperties(Material3DBaseSet), SelroLia.Material.MapModel.Decal);
                        break;
                    case MaterialParameters.MapModel.Blend:
                        MaterialSetMappingModel(MaterialGetVisualProperties(Material3DBaseSet), SelroLia.Material.MapModel.Blend);
                        break;
                    default:
                        MaterialSetMappingModel(MaterialGetVisualProperties(Material3DBaseSet), SelroLia.Material.MapModel.Modulate);
                        break;
                }
            }
        }

        /// <summary>
        /// Функция для задания/получения смешиваемого цвета (который используется, когда 
        /// режим MappingModel = Blend)
        /// </summary>
        [Obsolete("Do not call this method.")]
        public int BlendColor {
            get { return (int)MaterialGetBlendColor(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetBlendColor(MaterialGetVisualProperties(Material3DBaseSet), (uint)value); }
        }

        /// <summary>
        /// Функция для задания/получения смешиваемого цвета (который используется, когда 
        /// режим MappingModel = Blend)
        /// </summary>
        public System.Drawing.Color BlendColor2 {
            get {
                // Same packing as AmbientColor2: the low byte is red and bits 16 to 23 are blue.
                // Alpha is lost on write and reads back as 255.
                int nRed = (byte)(MaterialGetBlendColor(MaterialGetVisualProperties(Material3DBaseGet)) >> 16);
                int nGreen = (byte)(((ushort)(MaterialGetBlendColor(MaterialGetVisualProperties(Material3DBaseGet)))) >> 8);
                int nBlue = (byte)(MaterialGetBlendColor(MaterialGetVisualProperties(Material3DBaseGet)));

                return System.Drawing.Color.FromArgb(nBlue, nGreen, nRed);
            }
            set {
                MaterialVisualProperties* pProps = MaterialGetVisualProperties(Material3DBaseSet);
                int nRed = value.R;
                int nGreen = value.G;
                int nBlue = value.B;

                int nRGB = nGreen << 8 | nRed;
                uint nColor = (uint)((uint)(nBlue << 16) | (uint)nRGB);

                MaterialSetBlendColor(pProps, nColor);
            }
        }

        /// <summary>
        /// Функция для задания/получения смещения текстуры по оси S.
        /// </summary>
        public double TextureTranslateS {
            // The value is stored natively as float, so the setter narrows the double. For
            // example, writing 0.1 reads back as about 0.10000000149.
            get { return (double)(*MaterialGetTextureTranslateS(MaterialGetVisualProperties(Material3DBaseGet))); }
            set { *(MaterialGetTextureTranslateS(MaterialGetVisualProperties(Material3DBaseSet))) = (float)value; }
        }

        /// <summary>
        /// Функция для задания/получения смещения текстуры по оси T.
        /// </summary>
        public double TextureTranslateT {
            get { return (double)(*MaterialGetTextureTranslateT(MaterialGetVisualProperties(Material3DBaseGet))); }
            set { *(MaterialGetTextureTranslateT(MaterialGetVisualProperties(Material3DBaseSet))) = (float)value; }
        }

        /// <summary>
        /// Функция для задания/получения угла поворота текстуры.
        /// </summary>
        public double TextureRotate {
            // The getter asks for degrees explicitly. The setter passes the raw value without a
            // unit argument.
            get { return MaterialGetTextureRotate(MaterialGetVisualProperties(Material3DBaseGet), SelroLia.Material.RotateUnit.Degree); }
            set { MaterialSetTextureRotate(MaterialGetVisualProperties(Material3DBaseSet), value); }
        }

        /// <summary>
        /// Функция для задания/получения коеффициента масштабирования текстуры по оси S.
        /// </summary>
        public double TextureScaleS {
            get { return MaterialGetTextureScaleS(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetTextureScaleS(MaterialGetVisualProperties(Material3DBaseSet), value); }
        }

        /// <summary>
        /// Функция для задания/получения коеффициента масштабирования текстуры по оси T.
        /// </summary>
        public double TextureScaleT {
            get { return MaterialGetTextureScaleT(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetTextureScaleT(MaterialGetVisualProperties(Material3DBaseSet), value); }
        }

        /// <summary>
        /// Функция для задания/получения центра текстуры по оси S.
        /// </summary>
        public double TextureCenterS {
            get { return (double)(*MaterialGetTextureCenterS(MaterialGetVisualProperties(Material3DBaseGet))); }
            set { *(MaterialGetTextureCenterS(MaterialGetVisualProperties(Material3DBaseSet))) = (float)value; }
        }

        /// <summary>
        /// Функция для задания/получения центра текстуры по оси T.
        /// </summary>
        public double TextureCenterT {
            get { return (double)(*MaterialGetTextureCenterT(MaterialGetVisualProperties(Material3DBaseGet))); }
            set { *(MaterialGetTextureCenterT(MaterialGetVisualProperties(Material3DBaseSet))) = (float)value; }
        }

        /// <summary>
        /// Функция для получения способа вычисления текстурных координат.
        /// </summary>
        public Function CoordFunction {
            get {
                // 1 reads as Environment and 2 as Plane. Zero and any other byte read as
                // DefaultCoord.
                switch (*(byte*)MaterialGetCoordFunction(MaterialGetVisualProperties(Material3DBaseGet))) {
                    case (byte)1: return MaterialParameters.Function.Environment;
                    case (byte)2: return MaterialParameters.Function.Plane;
                }

                return MaterialParameters.Function.DefaultCoord;
            }
            set { }
        }

        /// <summary>
        /// Функция для задания/получения вектора, определяющего направление для оси S.
        /// </summary>
        public Geometry.BaseDirection DirectionS {
            get {
                // Each component comes from a separate float-backed read. A new Direction is
                // returned on every call, so changing it has no effect on the material; assign
                // DirectionS to write.
                Geometry.Direction dir = new SelroLia.Model.Model3D.Geometry.Direction(
                    TextureDirectSX,
                    TextureDirectSY,
                    TextureDirectSZ);

                return dir;
            }
            set {
                // Components are written one at a time, each narrowed to float. The vector is not
                // normalized here.
                TextureDirectSX = value.X;
                TextureDirectSY = value.Y;
                TextureDirectSZ = value.Z;
            }
        }

        /// <summary>
        /// Функция для задания/получения вектора, определяющего направление для оси T.
        /// </summary>
        public Geometry.BaseDirection DirectionT {
            get {
                // Same rules as DirectionS: the result is a new object built from float-backed
                // components.
                Geometry.Direction dir = new SelroLia.Model.Model3D.Geometry.Direction(
                    TextureDirectTX,
                    TextureDirectTY,
                    TextureDirectTZ);

                return dir;
            }
            set {
                TextureDirectTX = value.X;
                TextureDirectTY = value.Y;
                TextureDirectTZ = value.Z;
            }
        }

        /// <summary>
        /// Функция для чтения плотности материала.
        /// </summary>
        public double Density {
            // Read-only. The value is looked up in the physical-property table by key.
            get { return MaterialGetPhysicalProperty(MaterialGetParameters3D(Material3DBaseGet), EMaterialPhysicalProperty.mpDensity); }
        }

        /// <summary>
        /// Функция для чтения наименования узорной структуры материала.
        /// </summary>
        public string Pattern {
            get { return StdStringGetClr(MaterialGetPattern(MaterialGetVisualProperties(Material3DBaseGet))); }
        }

        /// <summary>
        /// Функция для задания/получения масштаба узора материала.
        /// </summary>
        public double PatternScale {
            get { return MaterialGetPatternScale(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { MaterialSetPatternScale(MaterialGetVisualProperties(Material3DBaseSet), value); }
        }

        /// <summary>
        /// Функция для чтения информации о материале, которая используется при экспорте в 
        /// 3D PDF.
        /// </summary>
        public string ExportInfo {
            get { return StdStringGetClr(MaterialGetExportInfo(Material3DBaseGet)); }
        }

        /// <summary>
        /// Функция для задания/получения модуля упругости E.
        /// </summary>
        public double Elasticity {
            get { return MaterialGetPhysicalProperty(MaterialGetParameters3D(Material3DBaseGet), EMaterialPhysicalProperty.mpElasticity); }
            set {
                // The same value is written to two stored fields: the general one and the X-axis
                // anisotropic modulus. The Y and Z moduli are left as they are.
                MaterialSetDoubleProperty(MaterialGetPhysical(MaterialGetParameters3D(Material3DBaseSet)), value);
                MaterialSetDoubleProperty(MaterialGetAnisotropicElasticModulusX(MaterialGetParameters3D(Material3DBaseSet)), value);
            }
        }

        /// <summary>
        /// Функция для задания/получения коэфициента Пуассона u.
        /// </summary>
        public double Puasson {
            get { return MaterialGetPhysicalProperty(MaterialGetParameters3D(Material3DBaseGet), EMaterialPhysicalProperty.mpPuasson); }
            set {
                // The value is written both to the isotropic field and to the X-axis anisotropic
                // Poisson ratio. Y and Z are not touched.
                MaterialSetDoubleProperty(MaterialGetIsotropic(MaterialGetParameters3D(Material3DBaseSet)), value);
                MaterialSetDoubleProperty(MaterialGetAnisotropicPoissonRatioX(MaterialGetParameters3D(Material3DBaseSet)), value);
            }
        }


        /// <summary>
        /// Функция для задания/получения предела прочности на разрыв.
        /// </summary>
        public double Stress {
            get { return MaterialGetPhysicalProperty(MaterialGetParameters3D(Material3DBaseGet), EMaterialPhysicalProperty.mpTensileStrength); }
            // Only the single tensile-strength field is written. The Y and Z values are left as
            // they are.
            set { MaterialSetDoubleProperty(MaterialGetTensileStrength(MaterialGetParameters3D(Material3DBaseSet)), value); }
        }

        /// <summary>
        /// Функция для задания/получения коэффициента теплового расширения в направлении X.
        /// </summary>
        public double Expansion {
            get { return MaterialGetPhysicalProperty(MaterialGetParameters3D(Material3DBaseGet), EMaterialPhysicalProperty.mpThermalExpansion); }
            set {
                // The value is written to the general field and to the X-axis anisotropic
                // expansion. Y and Z are left as they are.
                MaterialSetDoubleProperty(MaterialGetThermalExpansion(MaterialGetParameters3D(Material3DBaseSet)), value);
                MaterialSetDoubleProperty(MaterialGetAnisotropicThermalExpansionX(MaterialGetParameters3D(Material3DBaseSet)), value);
            }
        }

        /// <summary>
        /// Функция для задания/получения коэффициента теплопроводности в направлении X.
        /// </summary>
        public double ThermalCondition {
            get { return MaterialGetPhysicalProperty(MaterialGetParameters3D(Material3DBaseGet), EMaterialPhysicalProperty.mpThermalConductivity); }
            set {
                // The value is written to the general field and to the X-axis anisotropic
                // conductivity. Y and Z are left as they are.
                MaterialSetDoubleProperty(MaterialGetThermalConductivity(MaterialGetParameters3D(Material3DBaseSet)), value);
                MaterialSetDoubleProperty(MaterialGetAnisotropicThermalConductivityX(MaterialGetParameters3D(Material3DBaseSet)), value);
            }
        }

        /// <summary>
        /// Функция для задания/получения температуры.
        /// </summary>
        public double TemperatureCondition {
            get { return MaterialGetPhysicalProperty(MaterialGetParameters3D(Material3DBaseGet), EMaterialPhysicalProperty.mpStaticTemperature); }
            set { }
        }

        /// <summary>
        /// Access goes through the Material's handles, so reads and writes follow that Material.
        /// </summary>
        internal MaterialParameters(Material Material) {
            m_pMaterial = null;
            m_Material = Material;
        }

        internal MaterialParameters(IntPtr Handle) {
            // Only a raw pointer is held. Nothing here keeps the native material alive or frees
            // it, so the native material must outlive this wrapper.
            m_pMaterial = (Material3DBase*)(void*)Handle;
            m_Material = null;
        }

        /// <summary>
        /// Функция для чтения/задания вектора, определяющего направление для оси S.
        /// </summary>
        internal double TextureDirectSX {
            // Direction components are stored as float. Reads widen to double and writes narrow.
            get { return *MaterialGetTextureDirectSX(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { *(MaterialGetTextureDirectSX(MaterialGetVisualProperties(Material3DBaseSet))) = (float)value; }
        }

        /// <summary>
        /// Функция для чтения/задания вектора, определяющего направление для оси S.
        /// </summary>
        internal double TextureDirectSY {
            get { return *MaterialGetTextureDirectSY(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { *(MaterialGetTextureDirectSY(MaterialGetVisualProperties(Material3DBaseSet))) = (float)value; }
        }

        /// <summary>
        /// Функция для чтения/задания вектора, определяющего направление для оси S.
        /// </summary>
        internal double TextureDirectSZ {
            get { return *MaterialGetTextureDirectSZ(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { *(MaterialGetTextureDirectSZ(MaterialGetVisualProperties(Material3DBaseSet))) = (float)value; }
        }

        /// <summary>
        /// Функция для чтения/задания вектора, определяющего направление для оси T.
        /// </summary>
        internal double TextureDirectTX {
            get { return *MaterialGetTextureDirectTX(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { *MaterialGetTextureDirectTX(MaterialGetVisualProperties(Material3DBaseSet)) = (float)value; }
        }

        /// <summary>
        /// Функция для чтения/задания вектора, определяющего направление для оси T.
        /// </summary>
        internal double TextureDirectTY {
            get { return *MaterialGetTextureDirectTY(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { *MaterialGetTextureDirectTY(MaterialGetVisualProperties(Material3DBaseSet)) = (float)value; }
        }

        /// <summary>
        /// Функция для чтения/задания вектора, определяющего направление для оси T.
        /// </summary>
        internal double TextureDirectTZ {
            get { return *MaterialGetTextureDirectTZ(MaterialGetVisualProperties(Material3DBaseGet)); }
            set { *MaterialGetTextureDirectTZ(MaterialGetVisualProperties(Material3DBaseSet)) = (float)value; }
        }

        internal void ClearNode() {
        }

        /// <summary>
        /// Перечисление, определяющий способ интерпретации текстурных координат.
        /// </summary>
        public enum Function {
            /// <summary>
            /// Метод получения текстурных координат по умолчанию.
            /// </summary>
            DefaultCoord = 0,
            /// <summary>
            /// Метод получения текстурных координат для отражения среды.
            /// </summary>
            Environment = 1,
            /// <summary>
            /// Метод получения текстурных координат по заданной плоскости.
            /// </summary>
            Plane = 2
        }

        /// <summary>
        /// Перечисление, определяющий режим смешивания текстуры с основным цветом.
        /// </summary>
        public enum MapModel {
            /// <summary>
            /// Перемножение основного цвета и текстуры (или текстурного и основного цветов, 
            /// если прозрачность текселя меньше 1).
            /// </summary>
            Modulate = 0,
            /// <summary>
            /// Текстурный цвет.
            /// </summary>
            Decal = 1,
            /// <summary>
            /// Смешивание с заданным цветом.
            /// </summary>
            Blend = 2
        }

        /// <summary>
        /// Перечисление, определяющий характеристики материала.
        /// </summary>
        public enum PhysicalProperty {
            /// <summary>
            /// Плотность.
            /// </summary>
            Density = 0,
            /// <summary>
            /// Модуль упругости E вдоль оси X.
            /// </summary>
            ElasticModulusX = 1,
            /// <summary>
            /// Модуль упругости E вдоль оси Y.
            /// </summary>
            ElasticModulusY = 2,
            /// <summary>
            /// Модуль упругости E вдоль оси Z.
            /// </summary>
            ElasticModulusZ = 3,
            /// <summary>
            /// Коэфициент Пуассона u вдоль оси X.
            /// </summary>
            PoissonRatioX = 4,
            /// <summary>
            /// Коэфициент Пуассона u вдоль оси Y.
            /// </summary>
            PoissonRatioY = 5,
            /// <summary>
            /// Коэфициент Пуассона u вдоль оси Z.
            /// </summary>
            PoissonRatioZ = 6,
            /// <summary>
            /// Модуль сдвига G вдоль осей XY.
            /// </summary>
            ShearModulusXY = 7,
            /// <summary>
            /// Модуль сдвига G вдоль осей YZ.
            /// </summary>
            ShearModulusYZ = 8,
            /// <summary>
            /// Модуль сдвига G вдоль осей XZ.
            /// </summary>
            ShearModulusXZ = 9,
            /// <summary>
            /// Коэффициент температурного расширения вдоль оси X.
            /// </summary>
            ThermalExpansionX = 10,
            /// <summary>
            /// Коэффициент температурного расширения вдоль оси Y.
            /// </summary>
            ThermalExpansionY = 11,
            /// <summary>
            /// Коэффициент температурного расширения вдоль оси Z.
            /// </summary>
            ThermalExpansionZ = 12,
            /// <summary>
            /// Коэффициент теплопроводности вдоль оси X.
            /// </summary>
            ThermalConductivityX = 13,
            /// <summary>
            /// Коэффициент теплопроводности вдоль оси Y.
            /// </summary>
            ThermalConductivityY = 14,
            /// <summary>
            /// Коэффициент теплопроводности вдоль оси Z.
            /// </summary>
            ThermalConductivityZ = 15,
            /// <summary>
            /// Предел прочности на разрыв.
            /// </summary>
            TensileStrength = 16,
            /// <summary>
            /// Предел прочности на разрыв.
            /// </summary>
            TensileStrengthY = 21,
            /// <summary>
            /// Предел прочности на разрыв.
            /// </summary>
            TensileStrengthZ = 22,
            /// <summary>
            /// Предел прочности на сжатие.
            /// </summary>
            CompressiveStrength = 17,
            /// <summary>
            /// Предел прочности на сжатие.
            /// </summary>
            CompressiveStrengthY = 23,
            /// <summary>
            /// Предел прочности на сжатие.     
            /// </summary>
            CompressiveStrengthZ = 24,
            /// <summary>
            /// Предел текучести.
            /// </summary>
            YieldStress = 18,
            /// <summary>
            /// Удельная теплоемкость.
            /// </summary>
            SpecificHeat = 19,
            /// <summary>
            /// Коэффициент температурного расширения.
            /// </summary>
            ThermalExansion = 20,
            /// <summary>
            /// Предел проности на сдвиг вдоль осей XY.
            /// </summary>
            ShearStrengthXY = 25,
            /// <summary>
            /// Предел проности на сдвиг вдоль осей YZ.
            /// </summary>
            ShearStrengthYZ = 26,
            /// <summary>
            /// Предел проности на сдвиг вдоль осей XZ.
            /// </summary>
            ShearStrengthXZ = 27
        }

        /// <summary>
        /// Перечисление, определяющий метод подготовки изображения.
        /// </summary>
        public enum WrapTexture {
            /// <summary>
            /// Изображение формируется из одиночной плитки.
            /// </summary>
            Repeat = 0,
            /// <summary>
            /// Изображение формируется из множества плиток. В одних - само исходное 
            /// изображение, в других - зеркальные отражения по горизонтали и/или вертикали.
            /// </summary>
            Clamped = 1,
        }
    }

    /// <summary>
    /// Библиотека материалов
    /// </summary>
    public unsafe partial class MaterialLibrary : IDisposable {
        /// <summary>
        /// bAutoDelete decides whether Dispose frees the native library. Only wrappers created with
        /// true own their library.
        /// </summary>
        unsafe MaterialLibrary(TFLibraryMaterialFile* Handle, bool bAutoDelete) {
            m_pLibrary = Handle;
            m_bAutoDelete = bAutoDelete;
        }

        MaterialLibrary() {
        }

        /// <summary>
        /// Возвращает все открытые библиотеки. Ссылка на служебную библиотеку в ней 
        /// отсутствует.
        /// </summary>
        public static List<MaterialLibrary> GetAllOpenedLibraries() {
            List<MaterialLibrary> libraries = new List<MaterialLibrary>();
            int count = GetOpenedLibraryCount();
            for (int i = 0; i < count; i++)
                libraries.Add(new MaterialLibrary(GetOpenedLibrary(i), false));
            return libraries;
        }

        void DisposeMaterialLibrary() {
            // Only owned, non-null libraries are freed. The pointer is cleared either way, so a
            // second Dispose does nothing.
            if (m_bAutoDelete && m_pLibrary != null)
                DeleteMaterialLibrary(m_pLibrary);
            m_pLibrary = null;
        }

        /// <summary>
        /// Служебная библиотека. В ней хранятся материалы, включенные в документ. Можно 
        /// получить ссылку только на эту библиотеку.
        /// </summary>
        public static MaterialLibrary Default {
            get {
                // A new non-owning wrapper is made on every access. Two reads give different
                // objects over the same native library, and Dispose on either frees nothing.
                MaterialLibrary mat = new MaterialLibrary();
                mat.m_pLibrary = GetMaterialLibrary();
                mat.m_bAutoDelete = false;
                return mat;
            }
        }

        /// <summary>
        /// Возвращает имя файла библиотеки
        /// </summary>
        public string FileName {
            get { return StdStringGetClr(LibMaterialGetName((TFLibraryMaterialBase*)m_pLibrary)); }
        }

        /// <summary>
        /// Возвращает путь к файлу библиотеки
        /// </summary>
        public string PathName {
            get { return StdStringGetClr(LibMaterialGetName((TFLibraryMaterialBase*)m_pLibrary)); }
        }

        /// <summary>
        /// Возвращает все открытые библиотеки. Ссылка на служебную библиотеку в ней 
        /// отсутствует.
        /// </summary>
        /// <returns>Коллекция библиотек</returns>
        [Obsolete("Use static version of this method GetAllOpenedLibraries().")]
        public List<MaterialLibrary> GetOpenedLibraries() {
            return GetAllOpenedLibraries();
        }

        /// <summary>
        /// Функция для создания Материала, принадлежащего библиотеке.
        /// </summary>
        /// <param name="Index">Позиция материала в библиотеке(не может превышать кол-во 
        /// материалов - 1)</param>
        /// <returns>Созданный материал</returns>
        public MaterialParameters GetMaterial(int Index) {
            // The index is passed through without a check here. The result wraps a raw pointer
            // into the library and does not own it.
            return new MaterialParameters(new IntPtr(LibMaterialGetMaterial((TFLibraryMaterialBase*)m_pLibrary, Index)));
        }

        /// <summary>
        /// Возвращает количество материалов в библиотеке
        /// </summary>
        public int Count {
            get { return LibMaterialGetCount((TFLibraryMaterialBase*)m_pLibrary); }
        }

        /// <summary>
        /// Удаление материала из библиотеки
        /// </summary>
        /// <param name="Index">Позиция материала, который нужно удалить</param>
        public void RemoveMaterial(int Index) {
            LibMaterialRemove((TFLibraryMaterialBase*)m_pLibrary, Index);
        }


        TFLibraryMaterialFile* m_pLibrary;
        bool m_bAutoDelete;//> Нужно ли удалять библиотеку в деструкторе
        #region IDisposable Members

        protected virtual void Dispose(bool disposing) {
            // When called with false, nothing is freed. The native library is released only
            // through Dispose(true).
            if (disposing) {
                DisposeMaterialLibrary();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <summary>
    /// Класс, содержащий функции для работы со 3D-материалом 
    /// </summary>
    public unsafe partial class MaterialParameter {
        internal short VarIndex {
            get {
                unsafe {
                    // -1 means there is no variable or no formula behind it.
                    if (m_pVariable == null) return -1;
                    FORMULA* pFormula = (FORMULA*)(void*)m_pVariable.HandleForGet;
                    int nVarIndex;
                    if (pFormula != null) nVarIndex = (int)(formOutputNumberGet(pFormula));
                    else
                        nVarIndex = -1;

                    GC.KeepAlive(this);
                    // The result is narrowed to short, so an output number above 32767 would wrap.
                    return (short)nVarIndex;

                }
            }
        }

        /// <summary>
        /// Each constructor fills exactly one source and nulls the rest. Name and Parameters check
        /// those sources in a fixed order.
        /// </summary>
        public MaterialParameter(string Name) {
            m_pVariable = null;
            m_pMat = null;
            m_strName = Name;
            m_pMaterial = null;
        }

        public MaterialParameter(Material Mat) {
            m_pVariable = null;
            m_pMat = Mat;
            m_strName = null;
            m_pMaterial = null;
        }

        public MaterialParameter(Variable Var) {
            m_pVariable = Var;
            m_pMat = null;
            m_strName = null;
            m_pMaterial = null;
        }

        /// <summary>
        /// Возвращает ссылку на переменную, для вставки в дерево построения.
        /// </summary>
        public Variable Variable {
            get { return m_pVariable; }
            set { m_pVariable = value; }
        }

        /// <summary>
        /// Возвращает и задает ссылку на материал, в котором хранятся измененные. 
        /// параметры. Для того, чтобы вставить данный материал снова в 
        /// MaterialParameter, необходимо вызвать функцию Update, передав ключи.
        /// </summary>
        public Material Material {
            get { return m_pMat; }
            set { m_pMat = value; }
        }

        /// <summary>
        /// Возвращает и задает имя материала. Необходимо правильно задать имя(в 
        /// зависимости от того, используется ли Ph или библиотека), так как в 
        /// дальнейшем по этому имени будут браться и изменяться свойства материала.
        /// </summary>
        public string Name {
            get {
                // An explicit name wins over the material's own name. The result is null when
                // neither is set, which includes a Variable-based parameter.
                if (m_strName != null) return m_strName;
                if (m_pMat != null)
                    return m_pMat.Parameters.Name;
                return null;
            }
            set { m_strName = value; }
        }

        /// <summary>
        /// Возвращает параметры материала, если создано из Material. В противном случае 
        /// будет возвращаться null.
        /// </summary>
        public MaterialParameters Parameters {
            get {
                unsafe {
                    // A Material takes precedence over the raw pointer. KeepAlive on every path
                    // keeps this object alive until the result is built.
                    if (m_pMat != null) {
                        MaterialParameters param = m_pMat.Parameters;
                        GC.KeepAlive(this);
                        return param;
                    }
                    if (m_pMaterial != null) {
                        MaterialParameters param = new MaterialParameters(new IntPtr(m_pMaterial));
                        GC.KeepAlive(this);
                        return param;
                    }
                    GC.KeepAlive(this);
                    return null;
                }
            }
        }

        /// <summary>
        /// Неявный конструктор из значений string.
        /// </summary>
        public static implicit operator MaterialParameter(string Name) {
            // A null string still yields a non-null MaterialParameter whose Name is null.
            return new MaterialParameter(Name);
        }

        /// <summary>
        /// Неявный конструктор из значений Variable.
        /// </summary>
        public static implicit operator MaterialParameter(Variable Var) {
            return new MaterialParameter(Var);
        }


        /// <summary>
        /// Неявный конструктор из значений Mat.
        /// </summary>
        public static implicit operator MaterialParameter(Material Mat) {
            return new MaterialParameter(Mat);
        }

        Variable m_pVariable;
        Material m_pMat;
        string m_strName;
        Material3DBase* m_pMaterial;
    }
}
