namespace TalveVia.Mobile.Droid {
    
    
    public partial class Resource {
        
        public partial class Layout {
            
            // aapt resource value: 0x7f030000
            public const int Tabs = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int TabsPhone = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int Toolbar = 2130903042;
            
            static Layout() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
    }
}
