using System.Globalization;
using System.Resources;

namespace PelbeRia.Properties {
    internal class Resources {
        private static ResourceManager _resMgr;
        private static CultureInfo _resCulture;

        internal Resources() {}
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(_resMgr, null)) {
                    ResourceManager temp = new ResourceManager("PelbeRia.Properties.Resources", typeof(Resources).Assembly);
                    _resMgr = temp;
                }
                return _resMgr;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return _resCulture;
            }
            set {
                _resCulture = value;
            }
        }
    }
}
