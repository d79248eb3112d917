namespace TalveVia.Mobile.Droid {
    
    
    public partial class Resource {
        
        public partial class Style {
            
            static Style() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
        
        public class Xml {
            
            // aapt resource value: 0x7f070000
            public const int network_security_config = 2131165184;
            
            // aapt resource value: 0x7f070001
            public const int xamarin_essentials_fileprovider_file_paths = 2131165185;
            
            static Xml() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml() {
            }
        }
    }
}
