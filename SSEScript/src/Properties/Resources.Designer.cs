namespace SSEScript.Properties {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSEScript.Properties.Resources", typeof(Resources).Assembly);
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
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _2_two_rows_9707 {
            get {
                object obj = ResourceManager.GetObject("_2_two_rows_9707", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _2_two_rows_9707allume {
            get {
                object obj = ResourceManager.GetObject("_2_two_rows_9707allume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap about {
            get {
                object obj = ResourceManager.GetObject("about", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ActiveMagicEffect {
            get {
                return ResourceManager.GetString("ActiveMagicEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Actor {
            get {
                return ResourceManager.GetString("Actor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ActorBase {
            get {
                return ResourceManager.GetString("ActorBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ActorValueInfo {
            get {
                return ResourceManager.GetString("ActorValueInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap addProject {
            get {
                object obj = ResourceManager.GetObject("addProject", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Alias {
            get {
                return ResourceManager.GetString("Alias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Ammo {
            get {
                return ResourceManager.GetString("Ammo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Anonymous_Pro {
            get {
                object obj = ResourceManager.GetObject("Anonymous_Pro", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Apparatus {
            get {
                return ResourceManager.GetString("Apparatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Arial_monospaced {
            get {
                object obj = ResourceManager.GetObject("Arial_monospaced", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Armor {
            get {
                return ResourceManager.GetString("Armor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ArmorAddon {
            get {
                return ResourceManager.GetString("ArmorAddon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Art {
            get {
                return ResourceManager.GetString("Art", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Autocomplete {
            get {
                object obj = ResourceManager.GetObject("Autocomplete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string AutoCompleteParameters {
            get {
                return ResourceManager.GetString("AutoCompleteParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap autosavealum {
            get {
                object obj = ResourceManager.GetObject("autosavealum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap autosaveferm {
            get {
                object obj = ResourceManager.GetObject("autosaveferm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap bartop {
            get {
                object obj = ResourceManager.GetObject("bartop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Book {
            get {
                return ResourceManager.GetString("Book", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BrowseFolder {
            get {
                object obj = ResourceManager.GetObject("BrowseFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap button_green_off {
            get {
                object obj = ResourceManager.GetObject("button_green_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap button_green_on {
            get {
                object obj = ResourceManager.GetObject("button_green_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap button_red_on {
            get {
                object obj = ResourceManager.GetObject("button_red_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap button_yellow_on {
            get {
                object obj = ResourceManager.GetObject("button_yellow_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap buttonPaypal {
            get {
                object obj = ResourceManager.GetObject("buttonPaypal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Cell {
            get {
                return ResourceManager.GetString("Cell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap check {
            get {
                object obj = ResourceManager.GetObject("check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.IO.UnmanagedMemoryStream.
        /// </summary>
        internal static System.IO.UnmanagedMemoryStream clickerx {
            get {
                return ResourceManager.GetStream("clickerx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Close {
            get {
                object obj = ResourceManager.GetObject("Close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Close_16xLG {
            get {
                object obj = ResourceManager.GetObject("Close_16xLG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ColorComponent {
            get {
                return ResourceManager.GetString("ColorComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ColorForm {
            get {
                return ResourceManager.GetString("ColorForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string CombatStyle {
            get {
                return ResourceManager.GetString("CombatStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Comment_11698 {
            get {
                object obj = ResourceManager.GetObject("Comment_11698", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ConstructibleObject {
            get {
                return ResourceManager.GetString("ConstructibleObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Copy_6524 {
            get {
                object obj = ResourceManager.GetObject("Copy_6524", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cut_6523 {
            get {
                object obj = ResourceManager.GetObject("Cut_6523", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Debug {
            get {
                return ResourceManager.GetString("Debug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string DefaultObjectManager {
            get {
                return ResourceManager.GetString("DefaultObjectManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] DejaVuSansMono {
            get {
                object obj = ResourceManager.GetObject("DejaVuSansMono", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string EffectShader {
            get {
                return ResourceManager.GetString("EffectShader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Enchantment {
            get {
                return ResourceManager.GetString("Enchantment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap endorse {
            get {
                object obj = ResourceManager.GetObject("endorse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap endorse2 {
            get {
                object obj = ResourceManager.GetObject("endorse2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string EquipSlot {
            get {
                return ResourceManager.GetString("EquipSlot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap exit {
            get {
                object obj = ResourceManager.GetObject("exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Export {
            get {
                object obj = ResourceManager.GetObject("Export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Faction {
            get {
                return ResourceManager.GetString("Faction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Find_5650 {
            get {
                object obj = ResourceManager.GetObject("Find_5650", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Flora {
            get {
                return ResourceManager.GetString("Flora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap foldingE {
            get {
                object obj = ResourceManager.GetObject("foldingE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap foldingS {
            get {
                object obj = ResourceManager.GetObject("foldingS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FondSSCL {
            get {
                object obj = ResourceManager.GetObject("FondSSCL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap font {
            get {
                object obj = ResourceManager.GetObject("font", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap fontsize {
            get {
                object obj = ResourceManager.GetObject("fontsize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Form {
            get {
                return ResourceManager.GetString("Form", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Form1_LoadPsc_Total_of_ {
            get {
                return ResourceManager.GetString("Form1_LoadPsc_Total_of_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string FormList {
            get {
                return ResourceManager.GetString("FormList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Game {
            get {
                return ResourceManager.GetString("Game", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Glametrix {
            get {
                object obj = ResourceManager.GetObject("Glametrix", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string GlobalVariable {
            get {
                return ResourceManager.GetString("GlobalVariable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Go {
            get {
                object obj = ResourceManager.GetObject("Go", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GotoRow_296 {
            get {
                object obj = ResourceManager.GetObject("GotoRow_296", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string HeadPart {
            get {
                return ResourceManager.GetString("HeadPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Help_6522 {
            get {
                object obj = ResourceManager.GetObject("Help_6522", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Home {
            get {
                object obj = ResourceManager.GetObject("Home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Icon {
            get {
                object obj = ResourceManager.GetObject("Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Image1 {
            get {
                object obj = ResourceManager.GetObject("Image1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ImageSpaceModifier {
            get {
                return ResourceManager.GetString("ImageSpaceModifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Import {
            get {
                object obj = ResourceManager.GetObject("Import", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImportOrLoad_8600 {
            get {
                object obj = ResourceManager.GetObject("ImportOrLoad_8600", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Inconsolata {
            get {
                object obj = ResourceManager.GetObject("Inconsolata", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap info__48_ {
            get {
                object obj = ResourceManager.GetObject("info__48_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Ingredient {
            get {
                return ResourceManager.GetString("Ingredient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Invisible01 {
            get {
                object obj = ResourceManager.GetObject("Invisible01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Invisible02 {
            get {
                object obj = ResourceManager.GetObject("Invisible02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Keyword {
            get {
                return ResourceManager.GetString("Keyword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LeveledActor {
            get {
                return ResourceManager.GetString("LeveledActor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LeveledItem {
            get {
                return ResourceManager.GetString("LeveledItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LeveledSpell {
            get {
                return ResourceManager.GetString("LeveledSpell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Liberation_mono {
            get {
                object obj = ResourceManager.GetObject("Liberation_mono", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap lines_Text_code_16xLG {
            get {
                object obj = ResourceManager.GetObject("lines_Text_code_16xLG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap lines_Text_code_16xLGalume {
            get {
                object obj = ResourceManager.GetObject("lines_Text_code_16xLGalume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Loading {
            get {
                object obj = ResourceManager.GetObject("Loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Locations {
            get {
                return ResourceManager.GetString("Locations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LogoBlanc {
            get {
                object obj = ResourceManager.GetObject("LogoBlanc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap AldaLiaRegulier {
            get {
                object obj = ResourceManager.GetObject("AldaLiaRegulier", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap AldaLiaRegulierl {
            get {
                object obj = ResourceManager.GetObject("AldaLiaRegulierl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap AldaLiaSplash {
            get {
                object obj = ResourceManager.GetObject("AldaLiaSplash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MagicEffect {
            get {
                return ResourceManager.GetString("MagicEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Maths {
            get {
                return ResourceManager.GetString("Maths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Maximize {
            get {
                object obj = ResourceManager.GetObject("Maximize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string McmApi {
            get {
                return ResourceManager.GetString("McmApi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] MesloLGM_Regular {
            get {
                object obj = ResourceManager.GetObject("MesloLGM_Regular", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap minimize {
            get {
                object obj = ResourceManager.GetObject("minimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap MiscHighlight {
            get {
                object obj = ResourceManager.GetObject("MiscHighlight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap miscsetting {
            get {
                object obj = ResourceManager.GetObject("miscsetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ModEvent {
            get {
                return ResourceManager.GetString("ModEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Monaco {
            get {
                object obj = ResourceManager.GetObject("Monaco", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MusicType {
            get {
                return ResourceManager.GetString("MusicType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NetImmerse {
            get {
                return ResourceManager.GetString("NetImmerse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NewFile_6276 {
            get {
                object obj = ResourceManager.GetObject("NewFile_6276", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NewSolutionFolder_6289 {
            get {
                object obj = ResourceManager.GetObject("NewSolutionFolder_6289", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Nikodecs {
            get {
                object obj = ResourceManager.GetObject("Nikodecs", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap nocheck {
            get {
                object obj = ResourceManager.GetObject("nocheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Normalize {
            get {
                object obj = ResourceManager.GetObject("Normalize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ObjectReference {
            get {
                return ResourceManager.GetString("ObjectReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Open_6529 {
            get {
                object obj = ResourceManager.GetObject("Open_6529", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap OpenFolder_16x {
            get {
                object obj = ResourceManager.GetObject("OpenFolder_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap openSolutionFolder {
            get {
                object obj = ResourceManager.GetObject("openSolutionFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Package {
            get {
                return ResourceManager.GetString("Package", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Paste_6520 {
            get {
                object obj = ResourceManager.GetObject("Paste_6520", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Perk {
            get {
                return ResourceManager.GetString("Perk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Potion {
            get {
                return ResourceManager.GetString("Potion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Pragmata_medium {
            get {
                object obj = ResourceManager.GetObject("Pragmata_medium", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PrintHS {
            get {
                object obj = ResourceManager.GetObject("PrintHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Quest {
            get {
                return ResourceManager.GetString("Quest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap question {
            get {
                object obj = ResourceManager.GetObject("question", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap QuickFind_6292_32 {
            get {
                object obj = ResourceManager.GetObject("QuickFind_6292_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap QuickReplace_6293_32 {
            get {
                object obj = ResourceManager.GetObject("QuickReplace_6293_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Quicktype_mono {
            get {
                object obj = ResourceManager.GetObject("Quicktype_mono", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Race {
            get {
                return ResourceManager.GetString("Race", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Redo_16x {
            get {
                object obj = ResourceManager.GetObject("Redo_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ReferenceAlias {
            get {
                return ResourceManager.GetString("ReferenceAlias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Refresh {
            get {
                object obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] Resagokr {
            get {
                object obj = ResourceManager.GetObject("Resagokr", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Save_6530 {
            get {
                object obj = ResourceManager.GetObject("Save_6530", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap saveproject {
            get {
                object obj = ResourceManager.GetObject("saveproject", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap saveScript {
            get {
                object obj = ResourceManager.GetObject("saveScript", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Scene {
            get {
                return ResourceManager.GetString("Scene", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Scrolls {
            get {
                return ResourceManager.GetString("Scrolls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Select {
            get {
                object obj = ResourceManager.GetObject("Select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SettingMisc {
            get {
                object obj = ResourceManager.GetObject("SettingMisc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Shout {
            get {
                return ResourceManager.GetString("Shout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Sintax {
            get {
                object obj = ResourceManager.GetObject("Sintax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string SKSE {
            get {
                return ResourceManager.GetString("SKSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SkyFinal {
            get {
                object obj = ResourceManager.GetObject("SkyFinal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Skyrim1 {
            get {
                object obj = ResourceManager.GetObject("Skyrim1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Skyrim2 {
            get {
                object obj = ResourceManager.GetObject("Skyrim2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Skyrim3 {
            get {
                object obj = ResourceManager.GetObject("Skyrim3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string SoulGem {
            get {
                return ResourceManager.GetString("SoulGem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Sound {
            get {
                return ResourceManager.GetString("Sound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string SoundCategory {
            get {
                return ResourceManager.GetString("SoundCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string SoundDescriptor {
            get {
                return ResourceManager.GetString("SoundDescriptor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SoundEffect {
            get {
                object obj = ResourceManager.GetObject("SoundEffect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Spell {
            get {
                return ResourceManager.GetString("Spell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap spellchecking {
            get {
                object obj = ResourceManager.GetObject("spellchecking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap spellcheckingoff {
            get {
                object obj = ResourceManager.GetObject("spellcheckingoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string StringUtil {
            get {
                return ResourceManager.GetString("StringUtil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string TextureSet {
            get {
                return ResourceManager.GetString("TextureSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Title {
            get {
                object obj = ResourceManager.GetObject("Title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Title1 {
            get {
                object obj = ResourceManager.GetObject("Title1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Tools {
            get {
                object obj = ResourceManager.GetObject("Tools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Topic {
            get {
                return ResourceManager.GetString("Topic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string TopicInfo {
            get {
                return ResourceManager.GetString("TopicInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Tree {
            get {
                return ResourceManager.GetString("Tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] UbuntuMono {
            get {
                object obj = ResourceManager.GetObject("UbuntuMono", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string UI {
            get {
                return ResourceManager.GetString("UI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string UICallback {
            get {
                return ResourceManager.GetString("UICallback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UnComment_11701 {
            get {
                object obj = ResourceManager.GetObject("UnComment_11701", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Undo_16x {
            get {
                object obj = ResourceManager.GetObject("Undo_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Utility {
            get {
                return ResourceManager.GetString("Utility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Byte[].
        /// </summary>
        internal static byte[] VeraMono {
            get {
                object obj = ResourceManager.GetObject("VeraMono", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string VisualEffect {
            get {
                return ResourceManager.GetString("VisualEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.IO.UnmanagedMemoryStream.
        /// </summary>
        internal static System.IO.UnmanagedMemoryStream Void {
            get {
                return ResourceManager.GetStream("Void", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Weapon {
            get {
                return ResourceManager.GetString("Weapon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Weather {
            get {
                return ResourceManager.GetString("Weather", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string WornObject {
            get {
                return ResourceManager.GetString("WornObject", resourceCulture);
            }
        }
    }
}
