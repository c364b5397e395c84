namespace SSEScript.Strings.en_US {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource1() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SSEScript.Strings.en_US.Resource1", typeof(Resource1).Assembly);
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
        ///   Looks up a localized string similar to Left, Right, Up, Down, Home, End, PageUp, PageDown - moves caret.
        /// </summary>
        internal static string LeftRightUpDownHomeEndPageUpPageDownMovesC {
            get {
                return ResourceManager.GetString("LeftRightUpDownHomeEndPageUpPageDownMovesC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift+(Left, Right, Up, Down, Home, End, PageUp, PageDown) - moves caret with selection.
        /// </summary>
        internal static string ShiftLeftRightUpDownHomeEndPageUpPageDownM {
            get {
                return ResourceManager.GetString("ShiftLeftRightUpDownHomeEndPageUpPageDownM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+F, Ctrl+H - shows Find and Replace dialogs.
        /// </summary>
        internal static string CtrlFCtrlHShowsFindAndReplaceDialogs {
            get {
                return ResourceManager.GetString("CtrlFCtrlHShowsFindAndReplaceDialogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F3 - find next.
        /// </summary>
        internal static string F3FindNext {
            get {
                return ResourceManager.GetString("F3FindNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+G - shows GoTo dialog.
        /// </summary>
        internal static string CtrlGShowsGoToDialog {
            get {
                return ResourceManager.GetString("CtrlGShowsGoToDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+(C, V, X) - standard clipboard operations.
        /// </summary>
        internal static string CtrlCVXStandardClipboardOperations {
            get {
                return ResourceManager.GetString("CtrlCVXStandardClipboardOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+A - selects all text.
        /// </summary>
        internal static string CtrlASelectsAllText {
            get {
                return ResourceManager.GetString("CtrlASelectsAllText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+Z, Alt+Backspace, Ctrl+R - Undo/Redo operations.
        /// </summary>
        internal static string CtrlZAltBackspaceCtrlRUndoRedoOpertions {
            get {
                return ResourceManager.GetString("CtrlZAltBackspaceCtrlRUndoRedoOpertions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab, Shift+Tab - increase/decrease left indent of selected range.
        /// </summary>
        internal static string TabShiftTabIncreaseDecreaseLeftIndentOfSel {
            get {
                return ResourceManager.GetString("TabShiftTabIncreaseDecreaseLeftIndentOfSel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+Home, Ctrl+End - go to first/last char of the text.
        /// </summary>
        internal static string CtrlHomeCtrlEndGoToFirstLastCharOfTheText {
            get {
                return ResourceManager.GetString("CtrlHomeCtrlEndGoToFirstLastCharOfTheText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift+Ctrl+Home, Shift+Ctrl+End - go to first/last char of the text with selection.
        /// </summary>
        internal static string ShiftCtrlHomeShiftCtrlEndGoToFirstLastChar {
            get {
                return ResourceManager.GetString("ShiftCtrlHomeShiftCtrlEndGoToFirstLastChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+Left, Ctrl+Right - go word left/right.
        /// </summary>
        internal static string CtrlLeftCtrlRightGoWordLeftRight {
            get {
                return ResourceManager.GetString("CtrlLeftCtrlRightGoWordLeftRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift+Ctrl+Left, Shift+Ctrl+Right - go word left/right with selection.
        /// </summary>
        internal static string ShiftCtrlLeftShiftCtrlRightGoWordLeftRight {
            get {
                return ResourceManager.GetString("ShiftCtrlLeftShiftCtrlRightGoWordLeftRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+-, Shift+Ctrl+- - backward/forward navigation.
        /// </summary>
        internal static string CtrlShiftCtrlBackwardForwardNavigation {
            get {
                return ResourceManager.GetString("CtrlShiftCtrlBackwardForwardNavigation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+U, Shift+Ctrl+U - converts selected text to upper/lower case.
        /// </summary>
        internal static string CtrlUShiftCtrlUConvertsSelectedTextToUpper {
            get {
                return ResourceManager.GetString("CtrlUShiftCtrlUConvertsSelectedTextToUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+Shift+C - inserts/removes comment prefix in selected lines.
        /// </summary>
        internal static string CtrlShiftCInsertsRemovesCommentPrefixInSel {
            get {
                return ResourceManager.GetString("CtrlShiftCInsertsRemovesCommentPrefixInSel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ins - switches between Insert Mode and Overwrite Mode.
        /// </summary>
        internal static string InsSwitchesBetweenInsertModeAndOverwriteMo {
            get {
                return ResourceManager.GetString("InsSwitchesBetweenInsertModeAndOverwriteMo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+Backspace, Ctrl+Del - remove word left/right.
        /// </summary>
        internal static string CtrlBackspaceCtrlDelRemoveWordLeftRight {
            get {
                return ResourceManager.GetString("CtrlBackspaceCtrlDelRemoveWordLeftRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alt+Mouse, Alt+Shift+(Up, Down, Right, Left) - enables column selection mode.
        /// </summary>
        internal static string AltMouseAltShiftUpDownRightLeftEnablesColu {
            get {
                return ResourceManager.GetString("AltMouseAltShiftUpDownRightLeftEnablesColu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alt+Up, Alt+Down - moves selected lines up/down.
        /// </summary>
        internal static string AltUpAltDownMovesSelectedLinesUpDown {
            get {
                return ResourceManager.GetString("AltUpAltDownMovesSelectedLinesUpDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift+Del - removes current line.
        /// </summary>
        internal static string ShiftDelRemovesCurrentLine {
            get {
                return ResourceManager.GetString("ShiftDelRemovesCurrentLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+B, Ctrl+Shift+B, Ctrl+N, Ctrl+Shift+N - adds, removes and navigates to bookmark.
        /// </summary>
        internal static string CtrlBCtrlShiftBCtrlNCtrlShiftNAddRemovesAn {
            get {
                return ResourceManager.GetString("CtrlBCtrlShiftBCtrlNCtrlShiftNAddRemovesAn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esc - closes all opened tooltips, menus and hints.
        /// </summary>
        internal static string EscClosesAllOpenedTooltipsMenusAndHints {
            get {
                return ResourceManager.GetString("EscClosesAllOpenedTooltipsMenusAndHints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+Wheel - zooming.
        /// </summary>
        internal static string CtrlWheelZooming {
            get {
                return ResourceManager.GetString("CtrlWheelZooming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+M, Ctrl+E - start/stop macro recording, executing of macro.
        /// </summary>
        internal static string CtrlMCtrlEStartStopMacroRecordingExecuting {
            get {
                return ResourceManager.GetString("CtrlMCtrlEStartStopMacroRecordingExecuting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alt+F [char] - finds nearest [char].
        /// </summary>
        internal static string AltFCharFindsNearestChar {
            get {
                return ResourceManager.GetString("AltFCharFindsNearestChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+(Up, Down) - scrolls Up/Down.
        /// </summary>
        internal static string CtrlUpDownScrollsUpDown {
            get {
                return ResourceManager.GetString("CtrlUpDownScrollsUpDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+(NumpadPlus, NumpadMinus, 0) - zoom in, zoom out, no zoom.
        /// </summary>
        internal static string CtrlNumpadPlusNumpadMinus0ZoomInZoomOutNoZ {
            get {
                return ResourceManager.GetString("CtrlNumpadPlusNumpadMinus0ZoomInZoomOutNoZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl+I - forced AutoIndentChars of current line.
        /// </summary>
        internal static string CtrlIForcedAutoIndentCharsOfCurrentLine {
            get {
                return ResourceManager.GetString("CtrlIForcedAutoIndentCharsOfCurrentLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        internal static string Done3 {
            get {
                return ResourceManager.GetString("Done3", resourceCulture);
            }
        }
    }
}
