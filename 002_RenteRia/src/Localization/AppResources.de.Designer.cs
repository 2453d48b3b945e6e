namespace RenteRia.Localization {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources_de {
        /// <summary>
        /// Created on first read of ResourceManager and then reused by every property below. It is
        /// never reset, so a change to Culture does not require a new manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null until Culture is set. While it is null, GetString resolves against the
        /// calling thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so no instance is ever needed. The constructor exists only so
        /// the type has a non-public one.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources_de() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von ddieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // The null check and the assignment are not locked. If two threads reach this first
            // read at once, each can build its own manager and the last assignment is kept. Both
            // managers read the same embedded resources, so the returned strings do not differ.
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded .resources file,
                    // which is the default namespace plus the folder path plus the file name. If
                    // the namespace, folder or resx file is renamed without updating this literal,
                    // the first GetString call throws MissingManifestResourceException instead of
                    // returning a string. The assembly passed here is the one searched for the
                    // neutral resources and used to find satellite assemblies.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RenteRia.Localization.AppResources.de", typeof(AppResources_de).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   nachfolgenden Ressourcenzuweisungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns null unless a caller has set a culture explicitly.
            get {
                return resourceCulture;
            }
            // The field is static, so this applies to every thread and every later lookup through
            // this class, not only to the caller's thread. Assigning null returns lookups to each
            // thread's CurrentUICulture.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every property looks its text up by the string literal, not by the property name. Keys
        /// may contain spaces, commas, dots and brackets, which are replaced by underscores in the
        /// identifier. Renaming a key in the resx without changing its literal here makes the
        /// getter return null, because ResourceManager.GetString yields null for a key missing in
        /// the culture and all its fallbacks.
        /// </summary>
        internal static string TemplateAnzahl_Düsen {
            get {
                // Nothing is cached per property. Each read performs a fresh lookup, so a Culture
                // change is visible on the next read.
                return ResourceManager.GetString("TemplateAnzahl Düsen", resourceCulture);
            }
        }

        /// <summary>
        /// Returns null rather than throwing when the key is absent. Callers that concatenate or
        /// format the value should expect that case.
        /// </summary>
        internal static string Abbrechen {
            get {
                return ResourceManager.GetString("Abbrechen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Abrasivmittel&quot; ähnelt.
        /// </summary>
        internal static string Abrasivmittel {
            get {
                return ResourceManager.GetString("Abrasivmittel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Abschreibung&quot; ähnelt.
        /// </summary>
        internal static string Abschreibung {
            get {
                return ResourceManager.GetString("Abschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Abschreibung Anlage&quot; ähnelt.
        /// </summary>
        internal static string Abschreibung_Anlage {
            get {
                // This key is separate from "Abschreibung". Changing the text of one does not
                // change the other.
                return ResourceManager.GetString("Abschreibung Anlage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Abwasser&quot; ähnelt.
        /// </summary>
        internal static string Abwasser {
            get {
                return ResourceManager.GetString("Abwasser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;aluvial&quot; ähnelt.
        /// </summary>
        internal static string aluvial {
            get {
                return ResourceManager.GetString("aluvial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Anzahl&quot; ähnelt.
        /// </summary>
        internal static string Anzahl {
            get {
                return ResourceManager.GetString("Anzahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Anzahl Anschüsse&quot; ähnelt.
        /// </summary>
        internal static string Anzahl_Anschüsse {
            get {
                return ResourceManager.GetString("Anzahl Anschüsse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Anzahl Düsen&quot; ähnelt.
        /// </summary>
        internal static string Anzahl_Düsen {
            get {
                return ResourceManager.GetString("Anzahl Düsen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Anzahl Düsen, max.&quot; ähnelt.
        /// </summary>
        internal static string Anzahl_Düsen__max_ {
            get {
                // The key includes the comma and the trailing dot exactly as written. "Anzahl
                // Düsen, max." and "Anzahl Düsen" are distinct entries.
                return ResourceManager.GetString("Anzahl Düsen, max.", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Anzahl Scheidköpfe&quot; ähnelt.
        /// </summary>
        internal static string Anzahl_Scheidköpfe {
            get {
                // The lookup uses this key spelling exactly. Correcting the spelling in the resx
                // alone would break the lookup unless this literal is changed with it.
                return ResourceManager.GetString("Anzahl Scheidköpfe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Arbeitsfläche&quot; ähnelt.
        /// </summary>
        internal static string Arbeitsfläche {
            get {
                return ResourceManager.GetString("Arbeitsfläche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Arbeitstage pro Jahr&quot; ähnelt.
        /// </summary>
        internal static string Arbeitstage_pro_Jahr {
            get {
                return ResourceManager.GetString("Arbeitstage pro Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Art&quot; ähnelt.
        /// </summary>
        internal static string Art {
            get {
                return ResourceManager.GetString("Art", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Auflagematerial&quot; ähnelt.
        /// </summary>
        internal static string Auflagematerial {
            get {
                return ResourceManager.GetString("Auflagematerial", resourceCulture);
            }
        }
        
        internal static string Ausgabedaten {
            get {
                return ResourceManager.GetString("Ausgabedaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Beispiele&quot; ähnelt.
        /// </summary>
        internal static string Beispiele {
            get {
                return ResourceManager.GetString("Beispiele", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Betriebsdruck&quot; ähnelt.
        /// </summary>
        internal static string Betriebsdruck {
            get {
                return ResourceManager.GetString("Betriebsdruck", resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier is the key with ", " and "." turned into underscores. The literal, not
        /// the name, must match the resx.
        /// </summary>
        internal static string Betriebsdruck__max_ {
            get {
                return ResourceManager.GetString("Betriebsdruck, max.", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Custom Template&quot; ähnelt.
        /// </summary>
        internal static string Custom_Template {
            get {
                return ResourceManager.GetString("Custom Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Doppelhubzahl&quot; ähnelt.
        /// </summary>
        internal static string Doppelhubzahl {
            get {
                return ResourceManager.GetString("Doppelhubzahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Doppelhubzahl Template&quot; ähnelt.
        /// </summary>
        internal static string Doppelhubzahl_Template {
            get {
                // The "… Template" keys are separate entries from their plain counterparts. They
                // are not derived from them at run time.
                return ResourceManager.GetString("Doppelhubzahl Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Doppelhubzahl (eine Düse)&quot; ähnelt.
        /// </summary>
        internal static string Doppelhubzahl__eine_Düse_ {
            get {
                // Parentheses in the key become underscores in the name, so "(eine Düse)" becomes
                // "__eine_Düse_".
                return ResourceManager.GetString("Doppelhubzahl (eine Düse)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Drucken&quot; ähnelt.
        /// </summary>
        internal static string Drucken {
            get {
                return ResourceManager.GetString("Drucken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Druckluft&quot; ähnelt.
        /// </summary>
        internal static string Druckluft {
            get {
                return ResourceManager.GetString("Druckluft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Durchflussmenge&quot; ähnelt.
        /// </summary>
        internal static string Durchflussmenge {
            get {
                return ResourceManager.GetString("Durchflussmenge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Durchflussmenge Template&quot; ähnelt.
        /// </summary>
        internal static string Durchflussmenge_Template {
            get {
                return ResourceManager.GetString("Durchflussmenge Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Durchflussmenge (eine Düse)&quot; ähnelt.
        /// </summary>
        internal static string Durchflussmenge__eine_Düse_ {
            get {
                return ResourceManager.GetString("Durchflussmenge (eine Düse)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Düse&quot; ähnelt.
        /// </summary>
        internal static string Düse {
            get {
                return ResourceManager.GetString("Düse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Düsen&quot; ähnelt.
        /// </summary>
        internal static string Düsen {
            get {
                return ResourceManager.GetString("Düsen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Düsendurchmesser&quot; ähnelt.
        /// </summary>
        internal static string Düsendurchmesser {
            get {
                return ResourceManager.GetString("Düsendurchmesser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;E-Mail&quot; ähnelt.
        /// </summary>
        internal static string E_Mail {
            get {
                return ResourceManager.GetString("E-Mail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Eigene Materialien&quot; ähnelt.
        /// </summary>
        internal static string Eigene_Materialien {
            get {
                return ResourceManager.GetString("Eigene Materialien", resourceCulture);
            }
        }
        
        internal static string Eingabedaten {
            get {
                return ResourceManager.GetString("Eingabedaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Empfohlene Pumpe&quot; ähnelt.
        /// </summary>
        internal static string Empfohlene_Pumpe {
            get {
                return ResourceManager.GetString("Empfohlene Pumpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Entsorgung Abrasivmittel&quot; ähnelt.
        /// </summary>
        internal static string Entsorgung_Abrasivmittel {
            get {
                return ResourceManager.GetString("Entsorgung Abrasivmittel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Erforderliche Leistung&quot; ähnelt.
        /// </summary>
        internal static string Erforderliche_Leistung {
            get {
                return ResourceManager.GetString("Erforderliche Leistung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Erforderliche Leistung Template&quot; ähnelt.
        /// </summary>
        internal static string Erforderliche_Leistung_Template {
            get {
                return ResourceManager.GetString("Erforderliche Leistung Template", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other "(eine Düse)" keys, this is a distinct resx entry. It is not computed
        /// from the multi-nozzle label.
        /// </summary>
        internal static string Erforderliche_Leistung__eine_Düse_ {
            get {
                return ResourceManager.GetString("Erforderliche Leistung (eine Düse)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Erstelle PDF...&quot; ähnelt.
        /// </summary>
        internal static string Erstelle_PDF___ {
            get {
                // The three dots are part of the key, so "Erstelle PDF" without them would not be
                // found.
                return ResourceManager.GetString("Erstelle PDF...", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Exportieren&quot; ähnelt.
        /// </summary>
        internal static string Exportieren {
            get {
                return ResourceManager.GetString("Exportieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Fixe Kosten&quot; ähnelt.
        /// </summary>
        internal static string Fixe_Kosten {
            get {
                // "Fixe Kosten" and "Fixkosten" are two independent keys. Both must exist in the
                // resx for both properties to return text.
                return ResourceManager.GetString("Fixe Kosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Fixkosten&quot; ähnelt.
        /// </summary>
        internal static string Fixkosten {
            get {
                return ResourceManager.GetString("Fixkosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Fixkosten pro Stunde&quot; ähnelt.
        /// </summary>
        internal static string Fixkosten_pro_Stunde {
            get {
                return ResourceManager.GetString("Fixkosten pro Stunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Fokus&quot; ähnelt.
        /// </summary>
        internal static string Fokus {
            get {
                return ResourceManager.GetString("Fokus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Fokusdurchmesser&quot; ähnelt.
        /// </summary>
        internal static string Fokusdurchmesser {
            get {
                return ResourceManager.GetString("Fokusdurchmesser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Fördermenge, max.&quot; ähnelt.
        /// </summary>
        internal static string Fördermenge__max_ {
            get {
                return ResourceManager.GetString("Fördermenge, max.", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;gebrochen&quot; ähnelt.
        /// </summary>
        internal static string gebrochen {
            get {
                return ResourceManager.GetString("gebrochen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Gewünschte Schnittqualität Q&quot; ähnelt.
        /// </summary>
        internal static string Gewünschte_Schnittqualität_Q {
            get {
                return ResourceManager.GetString("Gewünschte Schnittqualität Q", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Granat&quot; ähnelt.
        /// </summary>
        internal static string Granat {
            get {
                return ResourceManager.GetString("Granat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Hardware&quot; ähnelt.
        /// </summary>
        internal static string Hardware {
            get {
                return ResourceManager.GetString("Hardware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Instandhaltung&quot; ähnelt.
        /// </summary>
        internal static string Instandhaltung {
            get {
                return ResourceManager.GetString("Instandhaltung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Installation (Maschine)&quot; ähnelt.
        /// </summary>
        internal static string Installation__Maschine_ {
            get {
                // "Installation (Maschine)" and "Installation" are independent entries. Editing
                // one leaves the other unchanged.
                return ResourceManager.GetString("Installation (Maschine)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Installation&quot; ähnelt.
        /// </summary>
        internal static string Installation {
            get {
                return ResourceManager.GetString("Installation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Instandhaltung Maschine&quot; ähnelt.
        /// </summary>
        internal static string Instandhaltung_Maschine {
            get {
                return ResourceManager.GetString("Instandhaltung Maschine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Instandhaltung Pumpe&quot; ähnelt.
        /// </summary>
        internal static string Instandhaltung_Pumpe {
            get {
                return ResourceManager.GetString("Instandhaltung Pumpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Instandhaltung Schneidkopf&quot; ähnelt.
        /// </summary>
        internal static string Instandhaltung_Schneidkopf {
            get {
                return ResourceManager.GetString("Instandhaltung Schneidkopf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Instandhaltung Sonstiges&quot; ähnelt.
        /// </summary>
        internal static string Instandhaltung_Sonstiges {
            get {
                return ResourceManager.GetString("Instandhaltung Sonstiges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Instandh. Maschine&quot; ähnelt.
        /// </summary>
        internal static string Instandh__Maschine {
            get {
                // The abbreviated "Instandh. …" keys are separate from the full "Instandhaltung …"
                // keys. Each pair must be maintained on its own.
                return ResourceManager.GetString("Instandh. Maschine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Instandh. Pumpe&quot; ähnelt.
        /// </summary>
        internal static string Instandh__Pumpe {
            get {
                return ResourceManager.GetString("Instandh. Pumpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Instandh. Schneidkopf&quot; ähnelt.
        /// </summary>
        internal static string Instandh__Schneidkopf {
            get {
                return ResourceManager.GetString("Instandh. Schneidkopf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Instandh. Sonstiges&quot; ähnelt.
        /// </summary>
        internal static string Instandh__Sonstiges {
            get {
                return ResourceManager.GetString("Instandh. Sonstiges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kein Mail-Account eingerichtet&quot; ähnelt.
        /// </summary>
        internal static string Kein_Mail_Account_eingerichtet {
            get {
                return ResourceManager.GetString("Kein Mail-Account eingerichtet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Keine Apps gefunden, die PDF unterstützen&quot; ähnelt.
        /// </summary>
        internal static string Keine_Apps_gefunden__die_PDF_unterstützen {
            get {
                // The comma in the key becomes an underscore in the name, next to the underscore
                // for the following space.
                return ResourceManager.GetString("Keine Apps gefunden, die PDF unterstützen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kenndaten&quot; ähnelt.
        /// </summary>
        internal static string Kenndaten {
            get {
                return ResourceManager.GetString("Kenndaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kenndaten Pumpe&quot; ähnelt.
        /// </summary>
        internal static string Kenndaten_Pumpe {
            get {
                return ResourceManager.GetString("Kenndaten Pumpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kenndaten Wasserstrahl&quot; ähnelt.
        /// </summary>
        internal static string Kenndaten_Wasserstrahl {
            get {
                return ResourceManager.GetString("Kenndaten Wasserstrahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kompressibilität&quot; ähnelt.
        /// </summary>
        internal static string Kompressibilität {
            get {
                return ResourceManager.GetString("Kompressibilität", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Korngröße&quot; ähnelt.
        /// </summary>
        internal static string Korngröße {
            get {
                return ResourceManager.GetString("Korngröße", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kosten&quot; ähnelt.
        /// </summary>
        internal static string Kosten {
            get {
                return ResourceManager.GetString("Kosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kosten pro Stunde&quot; ähnelt.
        /// </summary>
        internal static string Kosten_pro_Stunde {
            get {
                return ResourceManager.GetString("Kosten pro Stunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kostenrechner&quot; ähnelt.
        /// </summary>
        internal static string Kostenrechner {
            get {
                return ResourceManager.GetString("Kostenrechner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kühlwasser&quot; ähnelt.
        /// </summary>
        internal static string Kühlwasser {
            get {
                return ResourceManager.GetString("Kühlwasser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Lebensdauer&quot; ähnelt.
        /// </summary>
        internal static string Lebensdauer {
            get {
                return ResourceManager.GetString("Lebensdauer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Leistung, max.&quot; ähnelt.
        /// </summary>
        internal static string Leistung__max_ {
            get {
                return ResourceManager.GetString("Leistung, max.", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Maschine&quot; ähnelt.
        /// </summary>
        internal static string Maschine {
            get {
                return ResourceManager.GetString("Maschine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Maschinenkosten&quot; ähnelt.
        /// </summary>
        internal static string Maschinenkosten {
            get {
                return ResourceManager.GetString("Maschinenkosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Material&quot; ähnelt.
        /// </summary>
        internal static string Material {
            get {
                return ResourceManager.GetString("Material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Material bearbeiten&quot; ähnelt.
        /// </summary>
        internal static string Material_bearbeiten {
            get {
                return ResourceManager.GetString("Material bearbeiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Material hinzufügen&quot; ähnelt.
        /// </summary>
        internal static string Material_hinzufügen {
            get {
                return ResourceManager.GetString("Material hinzufügen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Material wählen&quot; ähnelt.
        /// </summary>
        internal static string Material_wählen {
            get {
                return ResourceManager.GetString("Material wählen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Materialstärke&quot; ähnelt.
        /// </summary>
        internal static string Materialstärke {
            get {
                return ResourceManager.GetString("Materialstärke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Mehrere Pumpen benötigt&quot; ähnelt.
        /// </summary>
        internal static string Mehrere_Pumpen_benötigt {
            get {
                return ResourceManager.GetString("Mehrere Pumpen benötigt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Menge&quot; ähnelt.
        /// </summary>
        internal static string Menge {
            get {
                return ResourceManager.GetString("Menge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Menge (Abrasivrate)&quot; ähnelt.
        /// </summary>
        internal static string Menge__Abrasivrate_ {
            get {
                return ResourceManager.GetString("Menge (Abrasivrate)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Mischkammer&quot; ähnelt.
        /// </summary>
        internal static string Mischkammer {
            get {
                return ResourceManager.GetString("Mischkammer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Neues Material&quot; ähnelt.
        /// </summary>
        internal static string Neues_Material {
            get {
                return ResourceManager.GetString("Neues Material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Neuwert&quot; ähnelt.
        /// </summary>
        internal static string Neuwert {
            get {
                return ResourceManager.GetString("Neuwert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Öffnen in...&quot; ähnelt.
        /// </summary>
        internal static string Öffnen_in___ {
            get {
                // The key starts with an umlaut and ends with three dots, all of which must match
                // the resx entry byte for byte.
                return ResourceManager.GetString("Öffnen in...", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Optionen (Maschine)&quot; ähnelt.
        /// </summary>
        internal static string Optionen__Maschine_ {
            get {
                return ResourceManager.GetString("Optionen (Maschine)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Optionen&quot; ähnelt.
        /// </summary>
        internal static string Optionen {
            get {
                return ResourceManager.GetString("Optionen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Partikelart&quot; ähnelt.
        /// </summary>
        internal static string Partikelart {
            get {
                return ResourceManager.GetString("Partikelart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;PDF-Export&quot; ähnelt.
        /// </summary>
        internal static string PDF_Export {
            get {
                return ResourceManager.GetString("PDF-Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Personal, fix&quot; ähnelt.
        /// </summary>
        internal static string Personal__fix {
            get {
                return ResourceManager.GetString("Personal, fix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Personal, variabel&quot; ähnelt.
        /// </summary>
        internal static string Personal__variabel {
            get {
                return ResourceManager.GetString("Personal, variabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Personal und Raumkosten&quot; ähnelt.
        /// </summary>
        internal static string Personal_und_Raumkosten {
            get {
                return ResourceManager.GetString("Personal und Raumkosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Platzbedarf&quot; ähnelt.
        /// </summary>
        internal static string Platzbedarf {
            get {
                return ResourceManager.GetString("Platzbedarf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Platzkosten&quot; ähnelt.
        /// </summary>
        internal static string Platzkosten {
            get {
                return ResourceManager.GetString("Platzkosten", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains "ü" and spaces. Only the literal decides the lookup.
        /// </summary>
        internal static string Preis_für_Maschine {
            get {
                return ResourceManager.GetString("Preis für Maschine", resourceCulture);
            }
        }

        internal static string Preis {
            get {
                return ResourceManager.GetString("Preis", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Pumpe&quot; ähnelt.
        /// </summary>
        internal static string Pumpe {
            get {
                return ResourceManager.GetString("Pumpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Ressourcen&quot; ähnelt.
        /// </summary>
        internal static string Ressourcen {
            get {
                return ResourceManager.GetString("Ressourcen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schichten pro Tag&quot; ähnelt.
        /// </summary>
        internal static string Schichten_pro_Tag {
            get {
                return ResourceManager.GetString("Schichten pro Tag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schneidkopf zusätzlich (Maschine)&quot; ähnelt.
        /// </summary>
        internal static string Schneidkopf_zusätzlich__Maschine_ {
            get {
                // This key differs from "Schneidkopf zusätzlich" only by the "(Maschine)" suffix,
                // and both are looked up independently.
                return ResourceManager.GetString("Schneidkopf zusätzlich (Maschine)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schneidkopf zusätzlich&quot; ähnelt.
        /// </summary>
        internal static string Schneidkopf_zusätzlich {
            get {
                return ResourceManager.GetString("Schneidkopf zusätzlich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schneidkopf&quot; ähnelt.
        /// </summary>
        internal static string Schneidkopf {
            get {
                return ResourceManager.GetString("Schneidkopf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schneidwasser&quot; ähnelt.
        /// </summary>
        internal static string Schneidwasser {
            get {
                return ResourceManager.GetString("Schneidwasser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schnittgeschwindigkeit&quot; ähnelt.
        /// </summary>
        internal static string Schnittgeschwindigkeit {
            get {
                return ResourceManager.GetString("Schnittgeschwindigkeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schnittkomplexität&quot; ähnelt.
        /// </summary>
        internal static string Schnittkomplexität {
            get {
                return ResourceManager.GetString("Schnittkomplexität", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schnittkomplexität vergleich&quot; ähnelt.
        /// </summary>
        internal static string Schnittkomplexität_vergleich {
            get {
                // The lower-case "vergleich" is part of the key. ResourceManager key matching is
                // case-sensitive by default, so changing the case in the resx alone breaks this
                // getter.
                return ResourceManager.GetString("Schnittkomplexität vergleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schnittkosten&quot; ähnelt.
        /// </summary>
        internal static string Schnittkosten {
            get {
                return ResourceManager.GetString("Schnittkosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schnittweg&quot; ähnelt.
        /// </summary>
        internal static string Schnittweg {
            get {
                return ResourceManager.GetString("Schnittweg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schnittweg, effektiv&quot; ähnelt.
        /// </summary>
        internal static string Schnittweg__effektiv {
            get {
                return ResourceManager.GetString("Schnittweg, effektiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Stillstand&quot; ähnelt.
        /// </summary>
        internal static string Stillstand {
            get {
                return ResourceManager.GetString("Stillstand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Sonstiges&quot; ähnelt.
        /// </summary>
        internal static string Sonstiges {
            get {
                return ResourceManager.GetString("Sonstiges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Strahlgeschwindigkeit&quot; ähnelt.
        /// </summary>
        internal static string Strahlgeschwindigkeit {
            get {
                return ResourceManager.GetString("Strahlgeschwindigkeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Strom&quot; ähnelt.
        /// </summary>
        internal static string Strom {
            get {
                return ResourceManager.GetString("Strom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Stück&quot; ähnelt.
        /// </summary>
        internal static string Stück {
            get {
                return ResourceManager.GetString("Stück", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Stückkosten&quot; ähnelt.
        /// </summary>
        internal static string Stückkosten {
            get {
                return ResourceManager.GetString("Stückkosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Stückkosten Verkauf&quot; ähnelt.
        /// </summary>
        internal static string Stückkosten_Verkauf {
            get {
                return ResourceManager.GetString("Stückkosten Verkauf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Stunden pro Schicht&quot; ähnelt.
        /// </summary>
        internal static string Stunden_pro_Schicht {
            get {
                return ResourceManager.GetString("Stunden pro Schicht", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Stunden pro Jahr&quot; ähnelt.
        /// </summary>
        internal static string Stunden_pro_Jahr {
            get {
                return ResourceManager.GetString("Stunden pro Jahr", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Summe&quot; ähnelt.
        /// </summary>
        internal static string Summe {
            get {
                return ResourceManager.GetString("Summe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Variable Kosten&quot; ähnelt.
        /// </summary>
        internal static string Variable_Kosten {
            get {
                return ResourceManager.GetString("Variable Kosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Variable Kosten pro Stunde&quot; ähnelt.
        /// </summary>
        internal static string Variable_Kosten_pro_Stunde {
            get {
                return ResourceManager.GetString("Variable Kosten pro Stunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Verbrauch&quot; ähnelt.
        /// </summary>
        internal static string Verbrauch {
            get {
                return ResourceManager.GetString("Verbrauch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;verrechenbare Stunden&quot; ähnelt.
        /// </summary>
        internal static string verrechenbare_Stunden {
            get {
                // The key starts with a lower-case letter, and lookup here depends on that case.
                return ResourceManager.GetString("verrechenbare Stunden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Verschleißteile&quot; ähnelt.
        /// </summary>
        internal static string Verschleißteile {
            get {
                return ResourceManager.GetString("Verschleißteile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Vordefinierte Materialien&quot; ähnelt.
        /// </summary>
        internal static string Vordefinierte_Materialien {
            get {
                return ResourceManager.GetString("Vordefinierte Materialien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Wasserstrahl-Diagramm&quot; ähnelt.
        /// </summary>
        internal static string Wasserstrahl_Diagramm {
            get {
                return ResourceManager.GetString("Wasserstrahl-Diagramm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Wasserstrahldiagramm&quot; ähnelt.
        /// </summary>
        internal static string Wasserstrahldiagramm {
            get {
                return ResourceManager.GetString("Wasserstrahldiagramm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;WJ Calculator - PDF-Export&quot; ähnelt.
        /// </summary>
        internal static string WJ_Calculator___PDF_Export {
            get {
                return ResourceManager.GetString("WJ Calculator - PDF-Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Zeit&quot; ähnelt.
        /// </summary>
        internal static string Zeit {
            get {
                return ResourceManager.GetString("Zeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Zeit pro Anschuss&quot; ähnelt.
        /// </summary>
        internal static string Zeit_pro_Anschuss {
            get {
                return ResourceManager.GetString("Zeit pro Anschuss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Zinsen&quot; ähnelt.
        /// </summary>
        internal static string Zinsen {
            get {
                return ResourceManager.GetString("Zinsen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;zurück&quot; ähnelt.
        /// </summary>
        internal static string zurück {
            get {
                return ResourceManager.GetString("zurück", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Zu verrechnender Maschinenstundensatz im Verkauf&quot; ähnelt.
        /// </summary>
        internal static string Zu_verrechnender_Maschinenstundensatz_im_Verkauf {
            get {
                return ResourceManager.GetString("Zu verrechnender Maschinenstundensatz im Verkauf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Programmierung&quot; ähnelt.
        /// </summary>
        internal static string Programmierung {
            get {
                return ResourceManager.GetString("Programmierung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;VK Maschinenstundensatz&quot; ähnelt.
        /// </summary>
        internal static string VK_Maschinenstundensatz {
            get {
                return ResourceManager.GetString("VK Maschinenstundensatz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kontraktionskonstante&quot; ähnelt.
        /// </summary>
        internal static string Kontraktionskonstante {
            get {
                return ResourceManager.GetString("Kontraktionskonstante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;(Angepasst)&quot; ähnelt.
        /// </summary>
        internal static string _Angepasst_ {
            // The key consists of the text in brackets, so the identifier starts and ends with
            // underscores.
            get {
                return ResourceManager.GetString("(Angepasst)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Lizenztext&quot; ähnelt.
        /// </summary>
        internal static string Lizenztext {
            get {
                return ResourceManager.GetString("Lizenztext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Stk/h&quot; ähnelt.
        /// </summary>
        internal static string Stk_h {
            get {
                // The slash in the key becomes an underscore in the identifier.
                return ResourceManager.GetString("Stk/h", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;?/Stk&quot; ähnelt.
        /// </summary>
        internal static string ___Stk {
            get {
                // The key literally begins with "?". Every non-identifier character, including the
                // question mark and the slash, became an underscore in the name.
                return ResourceManager.GetString("?/Stk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Jahre&quot; ähnelt.
        /// </summary>
        internal static string Jahre {
            get {
                return ResourceManager.GetString("Jahre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Tage&quot; ähnelt.
        /// </summary>
        internal static string Tage {
            get {
                return ResourceManager.GetString("Tage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Aluminium AlMg3&quot; ähnelt.
        /// </summary>
        internal static string Aluminium_AlMg3 {
            get {
                return ResourceManager.GetString("Aluminium AlMg3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Messing&quot; ähnelt.
        /// </summary>
        internal static string Messing {
            get {
                return ResourceManager.GetString("Messing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Karbonstahl&quot; ähnelt.
        /// </summary>
        internal static string Karbonstahl {
            get {
                return ResourceManager.GetString("Karbonstahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kupfer&quot; ähnelt.
        /// </summary>
        internal static string Kupfer {
            get {
                return ResourceManager.GetString("Kupfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;FRP&quot; ähnelt.
        /// </summary>
        internal static string FRP {
            get {
                return ResourceManager.GetString("FRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Glas&quot; ähnelt.
        /// </summary>
        internal static string Glas {
            get {
                return ResourceManager.GetString("Glas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Granit&quot; ähnelt.
        /// </summary>
        internal static string Granit {
            get {
                return ResourceManager.GetString("Granit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Graphit&quot; ähnelt.
        /// </summary>
        internal static string Graphit {
            get {
                return ResourceManager.GetString("Graphit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Inconel&quot; ähnelt.
        /// </summary>
        internal static string Inconel {
            get {
                return ResourceManager.GetString("Inconel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Marmor weiß&quot; ähnelt.
        /// </summary>
        internal static string Marmor_weiß {
            get {
                return ResourceManager.GetString("Marmor weiß", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;PMMA&quot; ähnelt.
        /// </summary>
        internal static string PMMA {
            get {
                return ResourceManager.GetString("PMMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Edelstahl 1.4301&quot; ähnelt.
        /// </summary>
        internal static string Edelstahl_1_4301 {
            get {
                // The dot inside the number in the key becomes an underscore in the identifier.
                return ResourceManager.GetString("Edelstahl 1.4301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Titan&quot; ähnelt.
        /// </summary>
        internal static string Titan {
            get {
                return ResourceManager.GetString("Titan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Werkzeugstahl&quot; ähnelt.
        /// </summary>
        internal static string Werkzeugstahl {
            get {
                return ResourceManager.GetString("Werkzeugstahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Stahl ST37&quot; ähnelt.
        /// </summary>
        internal static string Stahl_ST37 {
            get {
                return ResourceManager.GetString("Stahl ST37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Lizenzinformationen&quot; ähnelt.
        /// </summary>
        internal static string Lizenzinformationen {
            get {
                return ResourceManager.GetString("Lizenzinformationen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Kontakt&quot; ähnelt.
        /// </summary>
        internal static string Kontakt {
            get {
                return ResourceManager.GetString("Kontakt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Über diese App&quot; ähnelt.
        /// </summary>
        internal static string Über_diese_App {
            get {
                return ResourceManager.GetString("Über diese App", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbered keys are separate entries. The number is part of the key string, so each one
        /// must exist in the resx.
        /// </summary>
        internal static string Lizenztext_1 {
            get {
                return ResourceManager.GetString("Lizenztext 1", resourceCulture);
            }
        }

        internal static string Lizenztext_2 {
            get {
                return ResourceManager.GetString("Lizenztext 2", resourceCulture);
            }
        }
        
        internal static string Lizenztext_3 {
            get {
                return ResourceManager.GetString("Lizenztext 3", resourceCulture);
            }
        }
        
        internal static string Lizenztext_4 {
            get {
                return ResourceManager.GetString("Lizenztext 4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;App-Version&quot; ähnelt.
        /// </summary>
        internal static string App_Version {
            get {
                return ResourceManager.GetString("App-Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Design&quot; ähnelt.
        /// </summary>
        internal static string Design {
            get {
                return ResourceManager.GetString("Design", resourceCulture);
            }
        }
        
        /// <summary>
        /// For these contact entries, the property names do not match their keys. The literal
        /// passed to GetString is what selects the text, so renaming a property changes nothing at
        /// run time, while changing the literal changes which entry is read.
        /// </summary>
        internal static string Ihr_Kontakt_bei_IXVIRO_Waterjet {
            get {
                return ResourceManager.GetString("Ihr Kontakt bei Belvevia JET", resourceCulture);
            }
        }
        
        internal static string IXVIRO_Waterjet_GmbH_Germany {
            get {
                return ResourceManager.GetString("Belvevia JET GmbH", resourceCulture);
            }
        }
        
        internal static string Alois_Türk_Straße_12 {
            get {
                return ResourceManager.GetString("Beispielweg 12", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the full display text, punctuation included. Any edit to the displayed text
        /// in the resx requires the same edit here.
        /// </summary>
        internal static string Telefon___49_0_9721___946_994_0 {
            get {
                return ResourceManager.GetString("Telefon: +49(0)9721 / 946 994-0", resourceCulture);
            }
        }
        
        /// <summary>
        /// As above, the whole displayed line is the key, so the key and the text must stay
        /// identical.
        /// </summary>
        internal static string E_Mail__info_de_ixviro_waterjet_com {
            get {
                return ResourceManager.GetString("E-Mail: info@belvevia-jet.de", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Einstellungen&quot; ähnelt.
        /// </summary>
        internal static string Einstellungen {
            get {
                return ResourceManager.GetString("Einstellungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Einheitensystem&quot; ähnelt.
        /// </summary>
        internal static string Einheitensystem {
            get {
                return ResourceManager.GetString("Einheitensystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Währung&quot; ähnelt.
        /// </summary>
        internal static string Währung {
            get {
                return ResourceManager.GetString("Währung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Euro&quot; ähnelt.
        /// </summary>
        internal static string Euro {
            get {
                return ResourceManager.GetString("Euro", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hyphen in the key becomes an underscore in the identifier.
        /// </summary>
        internal static string US_Dollar {
            get {
                return ResourceManager.GetString("US-Dollar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Pfund Sterling&quot; ähnelt.
        /// </summary>
        internal static string Pfund_Sterling {
            get {
                return ResourceManager.GetString("Pfund Sterling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Rubel&quot; ähnelt.
        /// </summary>
        internal static string Rubel {
            get {
                return ResourceManager.GetString("Rubel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Yen&quot; ähnelt.
        /// </summary>
        internal static string Yen {
            get {
                return ResourceManager.GetString("Yen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Renminbi&quot; ähnelt.
        /// </summary>
        internal static string Renminbi {
            get {
                return ResourceManager.GetString("Renminbi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Rupie&quot; ähnelt.
        /// </summary>
        internal static string Rupie {
            get {
                return ResourceManager.GetString("Rupie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Schweizer Franken&quot; ähnelt.
        /// </summary>
        internal static string Schweizer_Franken {
            get {
                return ResourceManager.GetString("Schweizer Franken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Won&quot; ähnelt.
        /// </summary>
        internal static string Won {
            get {
                return ResourceManager.GetString("Won", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Krone&quot; ähnelt.
        /// </summary>
        internal static string Krone {
            get {
                return ResourceManager.GetString("Krone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Imperial&quot; ähnelt.
        /// </summary>
        internal static string Imperial {
            get {
                return ResourceManager.GetString("Imperial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;Metrisch&quot; ähnelt.
        /// </summary>
        internal static string Metrisch {
            get {
                return ResourceManager.GetString("Metrisch", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five "Clear Data …" keys are English identifiers, unlike the German display keys.
        /// Only the resx value holds the shown text.
        /// </summary>
        internal static string Clear_Data_Button {
            get {
                return ResourceManager.GetString("Clear Data Button", resourceCulture);
            }
        }
        
        internal static string Clear_Data_Title {
            get {
                return ResourceManager.GetString("Clear Data Title", resourceCulture);
            }
        }
        
        internal static string Clear_Data_Text {
            get {
                return ResourceManager.GetString("Clear Data Text", resourceCulture);
            }
        }
        
        internal static string Clear_Data_Ok {
            get {
                return ResourceManager.GetString("Clear Data Ok", resourceCulture);
            }
        }
        
        internal static string Clear_Data_Cancel {
            get {
                return ResourceManager.GetString("Clear Data Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// "TitleTab…" keys contain no spaces, so here the identifier and the key are the same
        /// string.
        /// </summary>
        internal static string TitleTabFirst {
            get {
                return ResourceManager.GetString("TitleTabFirst", resourceCulture);
            }
        }
        
        internal static string TitleTabSecond {
            get {
                return ResourceManager.GetString("TitleTabSecond", resourceCulture);
            }
        }
        
        internal static string TitleTabThird {
            get {
                return ResourceManager.GetString("TitleTabThird", resourceCulture);
            }
        }
        
        /// <summary>
        /// These keys share one prefix and differ only by the last word. Each must be present in
        /// the resx, or its getter returns null.
        /// </summary>
        internal static string Kontakt_TELVIDEX_Heading {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Heading", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Name {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Name", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Strasse {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Strasse", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Ort {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Ort", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Telefon {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Telefon", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Mail {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Mail", resourceCulture);
            }
        }
    }
}
