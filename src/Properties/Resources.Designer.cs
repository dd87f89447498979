namespace BraneTia.DIS.XMLCreator.Properties {
    
    
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BraneTia.DIS.XMLCreator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap Logo_1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Logo_1")));
            }
        }
    }
}
