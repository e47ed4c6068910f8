namespace Seltenor.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class fr {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal fr() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager, mise en cache, utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Seltenor.Resources.fr", typeof(fr).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        
        internal static string m_001 {
            get {
                return ResourceManager.GetString("m_001", resourceCulture);
            }
        }
        
        internal static string m_002 {
            get {
                return ResourceManager.GetString("m_002", resourceCulture);
            }
        }
        
        internal static string m_003 {
            get {
                return ResourceManager.GetString("m_003", resourceCulture);
            }
        }
        
        internal static string m_004 {
            get {
                return ResourceManager.GetString("m_004", resourceCulture);
            }
        }
        
        internal static string m_005 {
            get {
                return ResourceManager.GetString("m_005", resourceCulture);
            }
        }
        
        internal static string m_006 {
            get {
                return ResourceManager.GetString("m_006", resourceCulture);
            }
        }
        
        internal static string m_007 {
            get {
                return ResourceManager.GetString("m_007", resourceCulture);
            }
        }
        
        internal static string m_008 {
            get {
                return ResourceManager.GetString("m_008", resourceCulture);
            }
        }
        
        internal static string m_009 {
            get {
                return ResourceManager.GetString("m_009", resourceCulture);
            }
        }
        
        internal static string m_010 {
            get {
                return ResourceManager.GetString("m_010", resourceCulture);
            }
        }
        
        internal static string m_011 {
            get {
                return ResourceManager.GetString("m_011", resourceCulture);
            }
        }
        
        internal static string m_012 {
            get {
                return ResourceManager.GetString("m_012", resourceCulture);
            }
        }
        
        internal static string m_013 {
            get {
                return ResourceManager.GetString("m_013", resourceCulture);
            }
        }
        
        internal static string m_014 {
            get {
                return ResourceManager.GetString("m_014", resourceCulture);
            }
        }
        
        internal static string m_015 {
            get {
                return ResourceManager.GetString("m_015", resourceCulture);
            }
        }
        
        internal static string m_016 {
            get {
                return ResourceManager.GetString("m_016", resourceCulture);
            }
        }
        
        internal static string m_017 {
            get {
                return ResourceManager.GetString("m_017", resourceCulture);
            }
        }
        
        internal static string m_018 {
            get {
                return ResourceManager.GetString("m_018", resourceCulture);
            }
        }
        
        internal static string m_019 {
            get {
                return ResourceManager.GetString("m_019", resourceCulture);
            }
        }
        
        internal static string m_020 {
            get {
                return ResourceManager.GetString("m_020", resourceCulture);
            }
        }
        
        internal static string m_021 {
            get {
                return ResourceManager.GetString("m_021", resourceCulture);
            }
        }
        
        internal static string m_022 {
            get {
                return ResourceManager.GetString("m_022", resourceCulture);
            }
        }
        
        internal static string m_023 {
            get {
                return ResourceManager.GetString("m_023", resourceCulture);
            }
        }
        
        internal static string m_024 {
            get {
                return ResourceManager.GetString("m_024", resourceCulture);
            }
        }
        
        internal static string m_025 {
            get {
                return ResourceManager.GetString("m_025", resourceCulture);
            }
        }
        
        internal static string m_026 {
            get {
                return ResourceManager.GetString("m_026", resourceCulture);
            }
        }
        
        internal static string m_027 {
            get {
                return ResourceManager.GetString("m_027", resourceCulture);
            }
        }
        
        internal static string m_028 {
            get {
                return ResourceManager.GetString("m_028", resourceCulture);
            }
        }
        
        internal static string m_029 {
            get {
                return ResourceManager.GetString("m_029", resourceCulture);
            }
        }
        
        internal static string m_030 {
            get {
                return ResourceManager.GetString("m_030", resourceCulture);
            }
        }
        
        internal static string m_031 {
            get {
                return ResourceManager.GetString("m_031", resourceCulture);
            }
        }
        
        internal static string m_032 {
            get {
                return ResourceManager.GetString("m_032", resourceCulture);
            }
        }
        
        internal static string m_033 {
            get {
                return ResourceManager.GetString("m_033", resourceCulture);
            }
        }
        
        internal static string m_034 {
            get {
                return ResourceManager.GetString("m_034", resourceCulture);
            }
        }
        
        internal static string m_035 {
            get {
                return ResourceManager.GetString("m_035", resourceCulture);
            }
        }
        
        internal static string m_036 {
            get {
                return ResourceManager.GetString("m_036", resourceCulture);
            }
        }
        
        internal static string m_037 {
            get {
                return ResourceManager.GetString("m_037", resourceCulture);
            }
        }
        
        internal static string m_038 {
            get {
                return ResourceManager.GetString("m_038", resourceCulture);
            }
        }
        
        internal static string m_039 {
            get {
                return ResourceManager.GetString("m_039", resourceCulture);
            }
        }
        
        internal static string m_040 {
            get {
                return ResourceManager.GetString("m_040", resourceCulture);
            }
        }
        
        internal static string m_041 {
            get {
                return ResourceManager.GetString("m_041", resourceCulture);
            }
        }
        
        internal static string m_042 {
            get {
                return ResourceManager.GetString("m_042", resourceCulture);
            }
        }
        
        internal static string m_043 {
            get {
                return ResourceManager.GetString("m_043", resourceCulture);
            }
        }
        
        internal static string m_044 {
            get {
                return ResourceManager.GetString("m_044", resourceCulture);
            }
        }
        
        internal static string m_045 {
            get {
                return ResourceManager.GetString("m_045", resourceCulture);
            }
        }
        
        internal static string m_046 {
            get {
                return ResourceManager.GetString("m_046", resourceCulture);
            }
        }
        
        internal static string m_047 {
            get {
                return ResourceManager.GetString("m_047", resourceCulture);
            }
        }
        
        internal static string m_048 {
            get {
                return ResourceManager.GetString("m_048", resourceCulture);
            }
        }
        
        internal static string m_049 {
            get {
                return ResourceManager.GetString("m_049", resourceCulture);
            }
        }
        
        internal static string m_050 {
            get {
                return ResourceManager.GetString("m_050", resourceCulture);
            }
        }
        
        internal static string m_051 {
            get {
                return ResourceManager.GetString("m_051", resourceCulture);
            }
        }
        
        internal static string m_052 {
            get {
                return ResourceManager.GetString("m_052", resourceCulture);
            }
        }
        
        internal static string m_053 {
            get {
                return ResourceManager.GetString("m_053", resourceCulture);
            }
        }
        
        internal static string m_054 {
            get {
                return ResourceManager.GetString("m_054", resourceCulture);
            }
        }
        
        internal static string m_055 {
            get {
                return ResourceManager.GetString("m_055", resourceCulture);
            }
        }
        
        internal static string m_056 {
            get {
                return ResourceManager.GetString("m_056", resourceCulture);
            }
        }
        
        internal static string m_057 {
            get {
                return ResourceManager.GetString("m_057", resourceCulture);
            }
        }
        
        internal static string m_058 {
            get {
                return ResourceManager.GetString("m_058", resourceCulture);
            }
        }
        
        internal static string m_059 {
            get {
                return ResourceManager.GetString("m_059", resourceCulture);
            }
        }
        
        internal static string m_060 {
            get {
                return ResourceManager.GetString("m_060", resourceCulture);
            }
        }
        
        internal static string m_061 {
            get {
                return ResourceManager.GetString("m_061", resourceCulture);
            }
        }
        
        internal static string m_062 {
            get {
                return ResourceManager.GetString("m_062", resourceCulture);
            }
        }
        
        internal static string m_063 {
            get {
                return ResourceManager.GetString("m_063", resourceCulture);
            }
        }
        
        internal static string m_064 {
            get {
                return ResourceManager.GetString("m_064", resourceCulture);
            }
        }
        
        internal static string m_065 {
            get {
                return ResourceManager.GetString("m_065", resourceCulture);
            }
        }
        
        internal static string m_066 {
            get {
                return ResourceManager.GetString("m_066", resourceCulture);
            }
        }
        
        internal static string m_067 {
            get {
                return ResourceManager.GetString("m_067", resourceCulture);
            }
        }
        
        internal static string m_068 {
            get {
                return ResourceManager.GetString("m_068", resourceCulture);
            }
        }
        
        internal static string m_069 {
            get {
                return ResourceManager.GetString("m_069", resourceCulture);
            }
        }
        
        internal static string m_070 {
            get {
                return ResourceManager.GetString("m_070", resourceCulture);
            }
        }
        
        internal static string m_071 {
            get {
                return ResourceManager.GetString("m_071", resourceCulture);
            }
        }
        
        internal static string m_072 {
            get {
                return ResourceManager.GetString("m_072", resourceCulture);
            }
        }
        
        internal static string m_073 {
            get {
                return ResourceManager.GetString("m_073", resourceCulture);
            }
        }
        
        internal static string m_074 {
            get {
                return ResourceManager.GetString("m_074", resourceCulture);
            }
        }
        
        internal static string m_075 {
            get {
                return ResourceManager.GetString("m_075", resourceCulture);
            }
        }
        
        internal static string m_076 {
            get {
                return ResourceManager.GetString("m_076", resourceCulture);
            }
        }
        
        internal static string m_077 {
            get {
                return ResourceManager.GetString("m_077", resourceCulture);
            }
        }
        
        internal static string m_078 {
            get {
                return ResourceManager.GetString("m_078", resourceCulture);
            }
        }
        
        internal static string m_079 {
            get {
                return ResourceManager.GetString("m_079", resourceCulture);
            }
        }
        
        internal static string m_080 {
            get {
                return ResourceManager.GetString("m_080", resourceCulture);
            }
        }
        
        internal static string m_081 {
            get {
                return ResourceManager.GetString("m_081", resourceCulture);
            }
        }
        
        internal static string m_082 {
            get {
                return ResourceManager.GetString("m_082", resourceCulture);
            }
        }
        
        internal static string m_083 {
            get {
                return ResourceManager.GetString("m_083", resourceCulture);
            }
        }
        
        internal static string m_084 {
            get {
                return ResourceManager.GetString("m_084", resourceCulture);
            }
        }
        
        internal static string m_085 {
            get {
                return ResourceManager.GetString("m_085", resourceCulture);
            }
        }
        
        internal static string m_086 {
            get {
                return ResourceManager.GetString("m_086", resourceCulture);
            }
        }
        
        internal static string m_087 {
            get {
                return ResourceManager.GetString("m_087", resourceCulture);
            }
        }
        
        internal static string m_088 {
            get {
                return ResourceManager.GetString("m_088", resourceCulture);
            }
        }
        
        internal static string m_089 {
            get {
                return ResourceManager.GetString("m_089", resourceCulture);
            }
        }
        
        internal static string m_090 {
            get {
                return ResourceManager.GetString("m_090", resourceCulture);
            }
        }
        
        internal static string m_091 {
            get {
                return ResourceManager.GetString("m_091", resourceCulture);
            }
        }
        
        internal static string m_092 {
            get {
                return ResourceManager.GetString("m_092", resourceCulture);
            }
        }
        
        internal static string m_093 {
            get {
                return ResourceManager.GetString("m_093", resourceCulture);
            }
        }
        
        internal static string m_094 {
            get {
                return ResourceManager.GetString("m_094", resourceCulture);
            }
        }
        
        internal static string m_095 {
            get {
                return ResourceManager.GetString("m_095", resourceCulture);
            }
        }
        
        internal static string m_096 {
            get {
                return ResourceManager.GetString("m_096", resourceCulture);
            }
        }
        
        internal static string m_097 {
            get {
                return ResourceManager.GetString("m_097", resourceCulture);
            }
        }
        
        internal static string m_098 {
            get {
                return ResourceManager.GetString("m_098", resourceCulture);
            }
        }
        
        internal static string m_099 {
            get {
                return ResourceManager.GetString("m_099", resourceCulture);
            }
        }
        
        internal static string m_100 {
            get {
                return ResourceManager.GetString("m_100", resourceCulture);
            }
        }
        
        internal static string m_101 {
            get {
                return ResourceManager.GetString("m_101", resourceCulture);
            }
        }
        
        internal static string m_102 {
            get {
                return ResourceManager.GetString("m_102", resourceCulture);
            }
        }
        
        internal static string m_103 {
            get {
                return ResourceManager.GetString("m_103", resourceCulture);
            }
        }
        
        internal static string m_104 {
            get {
                return ResourceManager.GetString("m_104", resourceCulture);
            }
        }
        
        internal static string m_105 {
            get {
                return ResourceManager.GetString("m_105", resourceCulture);
            }
        }
        
        internal static string m_106 {
            get {
                return ResourceManager.GetString("m_106", resourceCulture);
            }
        }
        
        internal static string m_107 {
            get {
                return ResourceManager.GetString("m_107", resourceCulture);
            }
        }
        
        internal static string m_108 {
            get {
                return ResourceManager.GetString("m_108", resourceCulture);
            }
        }
        
        internal static string m_109 {
            get {
                return ResourceManager.GetString("m_109", resourceCulture);
            }
        }
        
        internal static string m_110 {
            get {
                return ResourceManager.GetString("m_110", resourceCulture);
            }
        }
        
        internal static string m_111 {
            get {
                return ResourceManager.GetString("m_111", resourceCulture);
            }
        }
        
        internal static string m_112 {
            get {
                return ResourceManager.GetString("m_112", resourceCulture);
            }
        }
        
        internal static string m_113 {
            get {
                return ResourceManager.GetString("m_113", resourceCulture);
            }
        }
        
        internal static string m_114 {
            get {
                return ResourceManager.GetString("m_114", resourceCulture);
            }
        }
        
        internal static string m_115 {
            get {
                return ResourceManager.GetString("m_115", resourceCulture);
            }
        }
        
        internal static string m_116 {
            get {
                return ResourceManager.GetString("m_116", resourceCulture);
            }
        }
        
        internal static string m_117 {
            get {
                return ResourceManager.GetString("m_117", resourceCulture);
            }
        }
        
        internal static string m_118 {
            get {
                return ResourceManager.GetString("m_118", resourceCulture);
            }
        }
        
        internal static string m_119 {
            get {
                return ResourceManager.GetString("m_119", resourceCulture);
            }
        }
        
        internal static string m_120 {
            get {
                return ResourceManager.GetString("m_120", resourceCulture);
            }
        }
        
        internal static string m_121 {
            get {
                return ResourceManager.GetString("m_121", resourceCulture);
            }
        }
        
        internal static string m_122 {
            get {
                return ResourceManager.GetString("m_122", resourceCulture);
            }
        }
        
        internal static string m_123 {
            get {
                return ResourceManager.GetString("m_123", resourceCulture);
            }
        }
        
        internal static string m_124 {
            get {
                return ResourceManager.GetString("m_124", resourceCulture);
            }
        }
        
        internal static string m_125 {
            get {
                return ResourceManager.GetString("m_125", resourceCulture);
            }
        }
        
        internal static string m_126 {
            get {
                return ResourceManager.GetString("m_126", resourceCulture);
            }
        }
        
        internal static string m_127 {
            get {
                return ResourceManager.GetString("m_127", resourceCulture);
            }
        }
        
        internal static string m_128 {
            get {
                return ResourceManager.GetString("m_128", resourceCulture);
            }
        }
        
        internal static string m_129 {
            get {
                return ResourceManager.GetString("m_129", resourceCulture);
            }
        }
        
        internal static string m_130 {
            get {
                return ResourceManager.GetString("m_130", resourceCulture);
            }
        }
        
        internal static string m_131 {
            get {
                return ResourceManager.GetString("m_131", resourceCulture);
            }
        }
        
        internal static string m_132 {
            get {
                return ResourceManager.GetString("m_132", resourceCulture);
            }
        }
        
        internal static string m_133 {
            get {
                return ResourceManager.GetString("m_133", resourceCulture);
            }
        }
        
        internal static string m_134 {
            get {
                return ResourceManager.GetString("m_134", resourceCulture);
            }
        }
        
        internal static string m_135 {
            get {
                return ResourceManager.GetString("m_135", resourceCulture);
            }
        }
        
        internal static string m_136 {
            get {
                return ResourceManager.GetString("m_136", resourceCulture);
            }
        }
        
        internal static string m_137 {
            get {
                return ResourceManager.GetString("m_137", resourceCulture);
            }
        }
        
        internal static string m_138 {
            get {
                return ResourceManager.GetString("m_138", resourceCulture);
            }
        }
        
        internal static string m_139 {
            get {
                return ResourceManager.GetString("m_139", resourceCulture);
            }
        }
        
        internal static string m_140 {
            get {
                return ResourceManager.GetString("m_140", resourceCulture);
            }
        }
        
        internal static string m_141 {
            get {
                return ResourceManager.GetString("m_141", resourceCulture);
            }
        }
        
        internal static string m_142 {
            get {
                return ResourceManager.GetString("m_142", resourceCulture);
            }
        }
        
        internal static string m_143 {
            get {
                return ResourceManager.GetString("m_143", resourceCulture);
            }
        }
        
        internal static string m_144 {
            get {
                return ResourceManager.GetString("m_144", resourceCulture);
            }
        }
        
        internal static string m_145 {
            get {
                return ResourceManager.GetString("m_145", resourceCulture);
            }
        }
        
        internal static string m_146 {
            get {
                return ResourceManager.GetString("m_146", resourceCulture);
            }
        }
        
        internal static string m_147 {
            get {
                return ResourceManager.GetString("m_147", resourceCulture);
            }
        }
        
        internal static string m_148 {
            get {
                return ResourceManager.GetString("m_148", resourceCulture);
            }
        }
        
        internal static string m_149 {
            get {
                return ResourceManager.GetString("m_149", resourceCulture);
            }
        }
        
        internal static string m_150 {
            get {
                return ResourceManager.GetString("m_150", resourceCulture);
            }
        }
        
        internal static string m_151 {
            get {
                return ResourceManager.GetString("m_151", resourceCulture);
            }
        }
        
        internal static string m_152 {
            get {
                return ResourceManager.GetString("m_152", resourceCulture);
            }
        }
        
        internal static string m_153 {
            get {
                return ResourceManager.GetString("m_153", resourceCulture);
            }
        }
        
        internal static string m_154 {
            get {
                return ResourceManager.GetString("m_154", resourceCulture);
            }
        }
        
        internal static string m_155 {
            get {
                return ResourceManager.GetString("m_155", resourceCulture);
            }
        }
        
        internal static string m_156 {
            get {
                return ResourceManager.GetString("m_156", resourceCulture);
            }
        }
        
        internal static string m_157 {
            get {
                return ResourceManager.GetString("m_157", resourceCulture);
            }
        }
        
        internal static string m_158 {
            get {
                return ResourceManager.GetString("m_158", resourceCulture);
            }
        }
        
        internal static string m_159 {
            get {
                return ResourceManager.GetString("m_159", resourceCulture);
            }
        }
        
        internal static string m_160 {
            get {
                return ResourceManager.GetString("m_160", resourceCulture);
            }
        }
        
        internal static string m_161 {
            get {
                return ResourceManager.GetString("m_161", resourceCulture);
            }
        }
        
        internal static string m_162 {
            get {
                return ResourceManager.GetString("m_162", resourceCulture);
            }
        }
        
        internal static string m_163 {
            get {
                return ResourceManager.GetString("m_163", resourceCulture);
            }
        }
        
        internal static string m_164 {
            get {
                return ResourceManager.GetString("m_164", resourceCulture);
            }
        }
        
        internal static string m_165 {
            get {
                return ResourceManager.GetString("m_165", resourceCulture);
            }
        }
        
        internal static string m_166 {
            get {
                return ResourceManager.GetString("m_166", resourceCulture);
            }
        }
        
        internal static string m_167 {
            get {
                return ResourceManager.GetString("m_167", resourceCulture);
            }
        }
        
        internal static string m_168 {
            get {
                return ResourceManager.GetString("m_168", resourceCulture);
            }
        }
        
        internal static string m_169 {
            get {
                return ResourceManager.GetString("m_169", resourceCulture);
            }
        }
        
        internal static string m_170 {
            get {
                return ResourceManager.GetString("m_170", resourceCulture);
            }
        }
        
        internal static string m_171 {
            get {
                return ResourceManager.GetString("m_171", resourceCulture);
            }
        }
        
        internal static string m_172 {
            get {
                return ResourceManager.GetString("m_172", resourceCulture);
            }
        }
        
        internal static string m_173 {
            get {
                return ResourceManager.GetString("m_173", resourceCulture);
            }
        }
        
        internal static string m_174 {
            get {
                return ResourceManager.GetString("m_174", resourceCulture);
            }
        }
        
        internal static string m_175 {
            get {
                return ResourceManager.GetString("m_175", resourceCulture);
            }
        }
        
        internal static string m_176 {
            get {
                return ResourceManager.GetString("m_176", resourceCulture);
            }
        }
        
        internal static string m_177 {
            get {
                return ResourceManager.GetString("m_177", resourceCulture);
            }
        }
        
        internal static string m_178 {
            get {
                return ResourceManager.GetString("m_178", resourceCulture);
            }
        }
        
        internal static string m_179 {
            get {
                return ResourceManager.GetString("m_179", resourceCulture);
            }
        }
        
        internal static string m_180 {
            get {
                return ResourceManager.GetString("m_180", resourceCulture);
            }
        }
        
        internal static string m_181 {
            get {
                return ResourceManager.GetString("m_181", resourceCulture);
            }
        }
        
        internal static string m_182 {
            get {
                return ResourceManager.GetString("m_182", resourceCulture);
            }
        }
        
        internal static string m_183 {
            get {
                return ResourceManager.GetString("m_183", resourceCulture);
            }
        }
        
        internal static string m_184 {
            get {
                return ResourceManager.GetString("m_184", resourceCulture);
            }
        }
        
        internal static string m_185 {
            get {
                return ResourceManager.GetString("m_185", resourceCulture);
            }
        }
        
        internal static string m_186 {
            get {
                return ResourceManager.GetString("m_186", resourceCulture);
            }
        }
        
        internal static string m_187 {
            get {
                return ResourceManager.GetString("m_187", resourceCulture);
            }
        }
        
        internal static string m_188 {
            get {
                return ResourceManager.GetString("m_188", resourceCulture);
            }
        }
        
        internal static string m_189 {
            get {
                return ResourceManager.GetString("m_189", resourceCulture);
            }
        }
        
        internal static string m_190 {
            get {
                return ResourceManager.GetString("m_190", resourceCulture);
            }
        }
        
        internal static string m_191 {
            get {
                return ResourceManager.GetString("m_191", resourceCulture);
            }
        }
        
        internal static string m_192 {
            get {
                return ResourceManager.GetString("m_192", resourceCulture);
            }
        }
        
        internal static string m_193 {
            get {
                return ResourceManager.GetString("m_193", resourceCulture);
            }
        }
        
        internal static string m_194 {
            get {
                return ResourceManager.GetString("m_194", resourceCulture);
            }
        }
        
        internal static string m_195 {
            get {
                return ResourceManager.GetString("m_195", resourceCulture);
            }
        }
        
        internal static string m_196 {
            get {
                return ResourceManager.GetString("m_196", resourceCulture);
            }
        }
        
        internal static string m_197 {
            get {
                return ResourceManager.GetString("m_197", resourceCulture);
            }
        }
        
        internal static string m_198 {
            get {
                return ResourceManager.GetString("m_198", resourceCulture);
            }
        }
        
        internal static string m_199 {
            get {
                return ResourceManager.GetString("m_199", resourceCulture);
            }
        }
        
        internal static string m_200 {
            get {
                return ResourceManager.GetString("m_200", resourceCulture);
            }
        }
        
        internal static string m_201 {
            get {
                return ResourceManager.GetString("m_201", resourceCulture);
            }
        }
        
        internal static string m_202 {
            get {
                return ResourceManager.GetString("m_202", resourceCulture);
            }
        }
        
        internal static string m_203 {
            get {
                return ResourceManager.GetString("m_203", resourceCulture);
            }
        }
        
        internal static string m_204 {
            get {
                return ResourceManager.GetString("m_204", resourceCulture);
            }
        }
        
        internal static string m_205 {
            get {
                return ResourceManager.GetString("m_205", resourceCulture);
            }
        }
        
        internal static string m_206 {
            get {
                return ResourceManager.GetString("m_206", resourceCulture);
            }
        }
        
        internal static string m_207 {
            get {
                return ResourceManager.GetString("m_207", resourceCulture);
            }
        }
        
        internal static string m_208 {
            get {
                return ResourceManager.GetString("m_208", resourceCulture);
            }
        }
        
        internal static string m_209 {
            get {
                return ResourceManager.GetString("m_209", resourceCulture);
            }
        }
        
        internal static string m_210 {
            get {
                return ResourceManager.GetString("m_210", resourceCulture);
            }
        }
        
        internal static string m_211 {
            get {
                return ResourceManager.GetString("m_211", resourceCulture);
            }
        }
        
        internal static string m_212 {
            get {
                return ResourceManager.GetString("m_212", resourceCulture);
            }
        }
        
        internal static string m_213 {
            get {
                return ResourceManager.GetString("m_213", resourceCulture);
            }
        }
        
        internal static string m_214 {
            get {
                return ResourceManager.GetString("m_214", resourceCulture);
            }
        }
        
        internal static string m_215 {
            get {
                return ResourceManager.GetString("m_215", resourceCulture);
            }
        }
        
        internal static string m_216 {
            get {
                return ResourceManager.GetString("m_216", resourceCulture);
            }
        }
        
        internal static string m_217 {
            get {
                return ResourceManager.GetString("m_217", resourceCulture);
            }
        }
        
        internal static string m_218 {
            get {
                return ResourceManager.GetString("m_218", resourceCulture);
            }
        }
        
        internal static string m_219 {
            get {
                return ResourceManager.GetString("m_219", resourceCulture);
            }
        }
        
        internal static string m_220 {
            get {
                return ResourceManager.GetString("m_220", resourceCulture);
            }
        }
        
        internal static string m_221 {
            get {
                return ResourceManager.GetString("m_221", resourceCulture);
            }
        }
        
        internal static string m_222 {
            get {
                return ResourceManager.GetString("m_222", resourceCulture);
            }
        }
        
        internal static string m_223 {
            get {
                return ResourceManager.GetString("m_223", resourceCulture);
            }
        }
        
        internal static string m_224 {
            get {
                return ResourceManager.GetString("m_224", resourceCulture);
            }
        }
        
        internal static string m_225 {
            get {
                return ResourceManager.GetString("m_225", resourceCulture);
            }
        }
        
        internal static string m_226 {
            get {
                return ResourceManager.GetString("m_226", resourceCulture);
            }
        }
        
        internal static string m_227 {
            get {
                return ResourceManager.GetString("m_227", resourceCulture);
            }
        }
        
        internal static string m_228 {
            get {
                return ResourceManager.GetString("m_228", resourceCulture);
            }
        }
        
        internal static string m_229 {
            get {
                return ResourceManager.GetString("m_229", resourceCulture);
            }
        }
        
        internal static string m_230 {
            get {
                return ResourceManager.GetString("m_230", resourceCulture);
            }
        }
        
        internal static string m_231 {
            get {
                return ResourceManager.GetString("m_231", resourceCulture);
            }
        }
        
        internal static string m_232 {
            get {
                return ResourceManager.GetString("m_232", resourceCulture);
            }
        }
        
        internal static string m_233 {
            get {
                return ResourceManager.GetString("m_233", resourceCulture);
            }
        }
        
        internal static string m_234 {
            get {
                return ResourceManager.GetString("m_234", resourceCulture);
            }
        }
        
        internal static string m_235 {
            get {
                return ResourceManager.GetString("m_235", resourceCulture);
            }
        }
        
        internal static string m_236 {
            get {
                return ResourceManager.GetString("m_236", resourceCulture);
            }
        }
        
        internal static string m_237 {
            get {
                return ResourceManager.GetString("m_237", resourceCulture);
            }
        }
        
        internal static string m_238 {
            get {
                return ResourceManager.GetString("m_238", resourceCulture);
            }
        }
        
        internal static string m_239 {
            get {
                return ResourceManager.GetString("m_239", resourceCulture);
            }
        }
        
        internal static string m_240 {
            get {
                return ResourceManager.GetString("m_240", resourceCulture);
            }
        }
        
        internal static string m_241 {
            get {
                return ResourceManager.GetString("m_241", resourceCulture);
            }
        }
        
        internal static string m_242 {
            get {
                return ResourceManager.GetString("m_242", resourceCulture);
            }
        }
        
        internal static string m_243 {
            get {
                return ResourceManager.GetString("m_243", resourceCulture);
            }
        }
        
        internal static string m_244 {
            get {
                return ResourceManager.GetString("m_244", resourceCulture);
            }
        }
        
        internal static string m_245 {
            get {
                return ResourceManager.GetString("m_245", resourceCulture);
            }
        }
        
        internal static string m_246 {
            get {
                return ResourceManager.GetString("m_246", resourceCulture);
            }
        }
        
        internal static string m_247 {
            get {
                return ResourceManager.GetString("m_247", resourceCulture);
            }
        }
        
        internal static string m_248 {
            get {
                return ResourceManager.GetString("m_248", resourceCulture);
            }
        }
        
        internal static string m_249 {
            get {
                return ResourceManager.GetString("m_249", resourceCulture);
            }
        }
        
        internal static string m_250 {
            get {
                return ResourceManager.GetString("m_250", resourceCulture);
            }
        }
        
        internal static string m_251 {
            get {
                return ResourceManager.GetString("m_251", resourceCulture);
            }
        }
        
        internal static string m_252 {
            get {
                return ResourceManager.GetString("m_252", resourceCulture);
            }
        }
        
        internal static string m_253 {
            get {
                return ResourceManager.GetString("m_253", resourceCulture);
            }
        }
        
        internal static string m_254 {
            get {
                return ResourceManager.GetString("m_254", resourceCulture);
            }
        }
        
        internal static string m_255 {
            get {
                return ResourceManager.GetString("m_255", resourceCulture);
            }
        }
        
        internal static string m_256 {
            get {
                return ResourceManager.GetString("m_256", resourceCulture);
            }
        }
        
        internal static string m_257 {
            get {
                return ResourceManager.GetString("m_257", resourceCulture);
            }
        }
        
        internal static string m_258 {
            get {
                return ResourceManager.GetString("m_258", resourceCulture);
            }
        }
        
        internal static string m_259 {
            get {
                return ResourceManager.GetString("m_259", resourceCulture);
            }
        }
        
        internal static string m_260 {
            get {
                return ResourceManager.GetString("m_260", resourceCulture);
            }
        }
        
        internal static string m_261 {
            get {
                return ResourceManager.GetString("m_261", resourceCulture);
            }
        }
        
        internal static string m_262 {
            get {
                return ResourceManager.GetString("m_262", resourceCulture);
            }
        }
        
        internal static string m_263 {
            get {
                return ResourceManager.GetString("m_263", resourceCulture);
            }
        }
        
        internal static string m_264 {
            get {
                return ResourceManager.GetString("m_264", resourceCulture);
            }
        }
        
        internal static string m_265 {
            get {
                return ResourceManager.GetString("m_265", resourceCulture);
            }
        }
        
        internal static string m_266 {
            get {
                return ResourceManager.GetString("m_266", resourceCulture);
            }
        }
        
        internal static string m_267 {
            get {
                return ResourceManager.GetString("m_267", resourceCulture);
            }
        }
        
        internal static string m_268 {
            get {
                return ResourceManager.GetString("m_268", resourceCulture);
            }
        }
        
        internal static string m_269 {
            get {
                return ResourceManager.GetString("m_269", resourceCulture);
            }
        }
        
        internal static string m_270 {
            get {
                return ResourceManager.GetString("m_270", resourceCulture);
            }
        }
        
        internal static string m_271 {
            get {
                return ResourceManager.GetString("m_271", resourceCulture);
            }
        }
        
        internal static string m_272 {
            get {
                return ResourceManager.GetString("m_272", resourceCulture);
            }
        }
        
        internal static string m_273 {
            get {
                return ResourceManager.GetString("m_273", resourceCulture);
            }
        }
        
        internal static string m_274 {
            get {
                return ResourceManager.GetString("m_274", resourceCulture);
            }
        }
        
        internal static string m_275 {
            get {
                return ResourceManager.GetString("m_275", resourceCulture);
            }
        }
        
        internal static string m_278 {
            get {
                return ResourceManager.GetString("m_278", resourceCulture);
            }
        }
        
        internal static string m_279 {
            get {
                return ResourceManager.GetString("m_279", resourceCulture);
            }
        }
        
        internal static string m_280 {
            get {
                return ResourceManager.GetString("m_280", resourceCulture);
            }
        }
        
        internal static string m_281 {
            get {
                return ResourceManager.GetString("m_281", resourceCulture);
            }
        }
        
        internal static string m_282 {
            get {
                return ResourceManager.GetString("m_282", resourceCulture);
            }
        }
        
        internal static string m_283 {
            get {
                return ResourceManager.GetString("m_283", resourceCulture);
            }
        }
        
        internal static string m_284 {
            get {
                return ResourceManager.GetString("m_284", resourceCulture);
            }
        }
        
        internal static string m_285 {
            get {
                return ResourceManager.GetString("m_285", resourceCulture);
            }
        }
        
        internal static string m_286 {
            get {
                return ResourceManager.GetString("m_286", resourceCulture);
            }
        }
        
        internal static string m_287 {
            get {
                return ResourceManager.GetString("m_287", resourceCulture);
            }
        }
        
        internal static string m_288 {
            get {
                return ResourceManager.GetString("m_288", resourceCulture);
            }
        }
        
        internal static string m_289 {
            get {
                return ResourceManager.GetString("m_289", resourceCulture);
            }
        }
        
        internal static string m_290 {
            get {
                return ResourceManager.GetString("m_290", resourceCulture);
            }
        }
        
        internal static string m_291 {
            get {
                return ResourceManager.GetString("m_291", resourceCulture);
            }
        }
        
        internal static string m_292 {
            get {
                return ResourceManager.GetString("m_292", resourceCulture);
            }
        }
        
        internal static string m_293 {
            get {
                return ResourceManager.GetString("m_293", resourceCulture);
            }
        }
        
        internal static string m_294 {
            get {
                return ResourceManager.GetString("m_294", resourceCulture);
            }
        }
        
        internal static string m_295 {
            get {
                return ResourceManager.GetString("m_295", resourceCulture);
            }
        }
        
        internal static string m_296 {
            get {
                return ResourceManager.GetString("m_296", resourceCulture);
            }
        }
        
        internal static string m_297 {
            get {
                return ResourceManager.GetString("m_297", resourceCulture);
            }
        }
        
        internal static string m_298 {
            get {
                return ResourceManager.GetString("m_298", resourceCulture);
            }
        }
        
        internal static string m_299 {
            get {
                return ResourceManager.GetString("m_299", resourceCulture);
            }
        }
        
        internal static string m_300 {
            get {
                return ResourceManager.GetString("m_300", resourceCulture);
            }
        }
        
        internal static string m_301 {
            get {
                return ResourceManager.GetString("m_301", resourceCulture);
            }
        }
        
        internal static string m_302 {
            get {
                return ResourceManager.GetString("m_302", resourceCulture);
            }
        }
        
        internal static string m_303 {
            get {
                return ResourceManager.GetString("m_303", resourceCulture);
            }
        }
        
        internal static string m_304 {
            get {
                return ResourceManager.GetString("m_304", resourceCulture);
            }
        }
        
        internal static string m_305 {
            get {
                return ResourceManager.GetString("m_305", resourceCulture);
            }
        }
        
        internal static string m_306 {
            get {
                return ResourceManager.GetString("m_306", resourceCulture);
            }
        }
        
        internal static string m_307 {
            get {
                return ResourceManager.GetString("m_307", resourceCulture);
            }
        }
        
        internal static string m_308 {
            get {
                return ResourceManager.GetString("m_308", resourceCulture);
            }
        }
        
        internal static string m_309 {
            get {
                return ResourceManager.GetString("m_309", resourceCulture);
            }
        }
        
        internal static string m_310 {
            get {
                return ResourceManager.GetString("m_310", resourceCulture);
            }
        }
        
        internal static string m_311 {
            get {
                return ResourceManager.GetString("m_311", resourceCulture);
            }
        }
        
        internal static string m_312 {
            get {
                return ResourceManager.GetString("m_312", resourceCulture);
            }
        }
        
        internal static string m_313 {
            get {
                return ResourceManager.GetString("m_313", resourceCulture);
            }
        }
        
        internal static string m_314 {
            get {
                return ResourceManager.GetString("m_314", resourceCulture);
            }
        }
        
        internal static string m_315 {
            get {
                return ResourceManager.GetString("m_315", resourceCulture);
            }
        }
        
        internal static string m_316 {
            get {
                return ResourceManager.GetString("m_316", resourceCulture);
            }
        }
        
        internal static string m_317 {
            get {
                return ResourceManager.GetString("m_317", resourceCulture);
            }
        }
        
        internal static string m_318 {
            get {
                return ResourceManager.GetString("m_318", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
    }
}
