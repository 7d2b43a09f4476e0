namespace TestApplication.Properties {
    /// <summary>
    ///   Trieda prostriedku ho??ovania lokalizovan?ch re?azcov atï.
    /// </summary>
    // Tá trieda bola automaticky vygenerovaná triedou StronglyTypedResourceBuilder
    // triedou pomocou n?stroja ako ResGen alebo Visual Studio.
    // Ak chcete prida? alebo odobra? ?lensk?, upravte s?bor .ResX a potom znova spustite ResGen
    // s prep?na?om /str alebo znova zostavte svoj projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Vráti zapisovanú triedu ResourceManager pou?ívanú touto triedou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TestApplication.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Prep?e vlastnos? aktu?lneho vl?kna aktu?lneho vl?kna pre v?etky
        ///   vyh?adania zdrojov, ktor? pou?ívaj? t?to triedu pomocou vyh?adania.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}
