namespace VelnoTia.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VelnoTia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        
        /// <summary>
        ///   Looks up a localized string similar to %2.
        /// </summary>
        internal static string StringCaption {
            get {
                return ResourceManager.GetString("StringCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The license file could not be opened.
        /// </summary>
        internal static string String_1 {
            get {
                return ResourceManager.GetString("String_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong file size: the license file may be meant for another program.
        /// </summary>
        internal static string String_2 {
            get {
                return ResourceManager.GetString("String_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right file size, but wrong identification of the license file.
        /// </summary>
        internal static string String_3 {
            get {
                return ResourceManager.GetString("String_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The license file was made by a newer version of the program.
        /// </summary>
        internal static string String_4 {
            get {
                return ResourceManager.GetString("String_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The license file was made by a new beta version of the program.
        /// </summary>
        internal static string String_5 {
            get {
                return ResourceManager.GetString("String_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The license file was made by an old beta version of the program.
        /// </summary>
        internal static string String_6 {
            get {
                return ResourceManager.GetString("String_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The license file was made by an older version of the program and must be upgraded.
        /// </summary>
        internal static string String_7 {
            get {
                return ResourceManager.GetString("String_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The program stopped reading the license file.
        /// </summary>
        internal static string String_8 {
            get {
                return ResourceManager.GetString("String_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_9.
        /// </summary>
        internal static string String_9 {
            get {
                return ResourceManager.GetString("String_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_10.
        /// </summary>
        internal static string String_10 {
            get {
                return ResourceManager.GetString("String_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_11.
        /// </summary>
        internal static string String_11 {
            get {
                return ResourceManager.GetString("String_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_12.
        /// </summary>
        internal static string String_12 {
            get {
                return ResourceManager.GetString("String_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_13.
        /// </summary>
        internal static string String_13 {
            get {
                return ResourceManager.GetString("String_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_14.
        /// </summary>
        internal static string String_14 {
            get {
                return ResourceManager.GetString("String_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_15.
        /// </summary>
        internal static string String_15 {
            get {
                return ResourceManager.GetString("String_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_16.
        /// </summary>
        internal static string String_16 {
            get {
                return ResourceManager.GetString("String_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_17.
        /// </summary>
        internal static string String_17 {
            get {
                return ResourceManager.GetString("String_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_18.
        /// </summary>
        internal static string String_18 {
            get {
                return ResourceManager.GetString("String_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_19.
        /// </summary>
        internal static string String_19 {
            get {
                return ResourceManager.GetString("String_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_20.
        /// </summary>
        internal static string String_20 {
            get {
                return ResourceManager.GetString("String_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_21.
        /// </summary>
        internal static string String_21 {
            get {
                return ResourceManager.GetString("String_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_22.
        /// </summary>
        internal static string String_22 {
            get {
                return ResourceManager.GetString("String_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_23.
        /// </summary>
        internal static string String_23 {
            get {
                return ResourceManager.GetString("String_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_24.
        /// </summary>
        internal static string String_24 {
            get {
                return ResourceManager.GetString("String_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_25.
        /// </summary>
        internal static string String_25 {
            get {
                return ResourceManager.GetString("String_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_26.
        /// </summary>
        internal static string String_26 {
            get {
                return ResourceManager.GetString("String_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_27.
        /// </summary>
        internal static string String_27 {
            get {
                return ResourceManager.GetString("String_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_28.
        /// </summary>
        internal static string String_28 {
            get {
                return ResourceManager.GetString("String_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_29.
        /// </summary>
        internal static string String_29 {
            get {
                return ResourceManager.GetString("String_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_30.
        /// </summary>
        internal static string String_30 {
            get {
                return ResourceManager.GetString("String_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_31.
        /// </summary>
        internal static string String_31 {
            get {
                return ResourceManager.GetString("String_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_32.
        /// </summary>
        internal static string String_32 {
            get {
                return ResourceManager.GetString("String_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_33.
        /// </summary>
        internal static string String_33 {
            get {
                return ResourceManager.GetString("String_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_34.
        /// </summary>
        internal static string String_34 {
            get {
                return ResourceManager.GetString("String_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_35.
        /// </summary>
        internal static string String_35 {
            get {
                return ResourceManager.GetString("String_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_36.
        /// </summary>
        internal static string String_36 {
            get {
                return ResourceManager.GetString("String_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_37.
        /// </summary>
        internal static string String_37 {
            get {
                return ResourceManager.GetString("String_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_38.
        /// </summary>
        internal static string String_38 {
            get {
                return ResourceManager.GetString("String_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_39.
        /// </summary>
        internal static string String_39 {
            get {
                return ResourceManager.GetString("String_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_40.
        /// </summary>
        internal static string String_40 {
            get {
                return ResourceManager.GetString("String_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_41.
        /// </summary>
        internal static string String_41 {
            get {
                return ResourceManager.GetString("String_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_42.
        /// </summary>
        internal static string String_42 {
            get {
                return ResourceManager.GetString("String_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_43.
        /// </summary>
        internal static string String_43 {
            get {
                return ResourceManager.GetString("String_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_44.
        /// </summary>
        internal static string String_44 {
            get {
                return ResourceManager.GetString("String_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_45.
        /// </summary>
        internal static string String_45 {
            get {
                return ResourceManager.GetString("String_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_49.
        /// </summary>
        internal static string String_49 {
            get {
                return ResourceManager.GetString("String_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_50.
        /// </summary>
        internal static string String_50 {
            get {
                return ResourceManager.GetString("String_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_51.
        /// </summary>
        internal static string String_51 {
            get {
                return ResourceManager.GetString("String_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_54.
        /// </summary>
        internal static string String_54 {
            get {
                return ResourceManager.GetString("String_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_55.
        /// </summary>
        internal static string String_55 {
            get {
                return ResourceManager.GetString("String_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_56: %3.
        /// </summary>
        internal static string String_56 {
            get {
                return ResourceManager.GetString("String_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_57: %3.
        /// </summary>
        internal static string String_57 {
            get {
                return ResourceManager.GetString("String_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_58: %3.
        /// </summary>
        internal static string String_58 {
            get {
                return ResourceManager.GetString("String_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_59.
        /// </summary>
        internal static string String_59 {
            get {
                return ResourceManager.GetString("String_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_60.
        /// </summary>
        internal static string String_60 {
            get {
                return ResourceManager.GetString("String_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_61: %3.
        /// </summary>
        internal static string String_61 {
            get {
                return ResourceManager.GetString("String_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_62: %3.
        /// </summary>
        internal static string String_62 {
            get {
                return ResourceManager.GetString("String_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_63: %3.
        /// </summary>
        internal static string String_63 {
            get {
                return ResourceManager.GetString("String_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_64.
        /// </summary>
        internal static string String_64 {
            get {
                return ResourceManager.GetString("String_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_65.
        /// </summary>
        internal static string String_65 {
            get {
                return ResourceManager.GetString("String_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_66.
        /// </summary>
        internal static string String_66 {
            get {
                return ResourceManager.GetString("String_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_67.
        /// </summary>
        internal static string String_67 {
            get {
                return ResourceManager.GetString("String_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_68.
        /// </summary>
        internal static string String_68 {
            get {
                return ResourceManager.GetString("String_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_69.
        /// </summary>
        internal static string String_69 {
            get {
                return ResourceManager.GetString("String_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_70.
        /// </summary>
        internal static string String_70 {
            get {
                return ResourceManager.GetString("String_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_71.
        /// </summary>
        internal static string String_71 {
            get {
                return ResourceManager.GetString("String_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_72.
        /// </summary>
        internal static string String_72 {
            get {
                return ResourceManager.GetString("String_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_73.
        /// </summary>
        internal static string String_73 {
            get {
                return ResourceManager.GetString("String_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_74.
        /// </summary>
        internal static string String_74 {
            get {
                return ResourceManager.GetString("String_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_75.
        /// </summary>
        internal static string String_75 {
            get {
                return ResourceManager.GetString("String_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_76.
        /// </summary>
        internal static string String_76 {
            get {
                return ResourceManager.GetString("String_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_77: %3.
        /// </summary>
        internal static string String_77 {
            get {
                return ResourceManager.GetString("String_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_78.
        /// </summary>
        internal static string String_78 {
            get {
                return ResourceManager.GetString("String_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_79.
        /// </summary>
        internal static string String_79 {
            get {
                return ResourceManager.GetString("String_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_80.
        /// </summary>
        internal static string String_80 {
            get {
                return ResourceManager.GetString("String_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String_81.
        /// </summary>
        internal static string String_81 {
            get {
                return ResourceManager.GetString("String_81", resourceCulture);
            }
        }
    }
}
