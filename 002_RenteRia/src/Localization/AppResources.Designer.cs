namespace RenteRia.Localization {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RenteRia.Localization.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string __Stk {
            get {
                return ResourceManager.GetString("?/Stk", resourceCulture);
            }
        }
        
        internal static string _1_Düse {
            get {
                return ResourceManager.GetString("1 Düse", resourceCulture);
            }
        }
        
        internal static string _97424_Schweinfurt {
            get {
                return ResourceManager.GetString("97424 Schweinfurt", resourceCulture);
            }
        }
        
        internal static string _Angepasst_ {
            get {
                return ResourceManager.GetString("(Angepasst)", resourceCulture);
            }
        }
        
        internal static string Abbrechen {
            get {
                return ResourceManager.GetString("Abbrechen", resourceCulture);
            }
        }
        
        internal static string Abrasivmittel {
            get {
                return ResourceManager.GetString("Abrasivmittel", resourceCulture);
            }
        }
        
        internal static string Abschreibung {
            get {
                return ResourceManager.GetString("Abschreibung", resourceCulture);
            }
        }
        
        internal static string Abschreibung_Anlage {
            get {
                return ResourceManager.GetString("Abschreibung Anlage", resourceCulture);
            }
        }
        
        internal static string Abwasser {
            get {
                return ResourceManager.GetString("Abwasser", resourceCulture);
            }
        }
        
        internal static string Alois_Türk_Straße_12 {
            get {
                return ResourceManager.GetString("Alois-Türk-Straße 12", resourceCulture);
            }
        }
        
        internal static string Aluminium_AlMg3 {
            get {
                return ResourceManager.GetString("Aluminium AlMg3", resourceCulture);
            }
        }
        
        internal static string aluvial {
            get {
                return ResourceManager.GetString("aluvial", resourceCulture);
            }
        }
        
        internal static string Anzahl {
            get {
                return ResourceManager.GetString("Anzahl", resourceCulture);
            }
        }
        
        internal static string Anzahl_Anschüsse {
            get {
                return ResourceManager.GetString("Anzahl Anschüsse", resourceCulture);
            }
        }
        
        internal static string Anzahl_Düsen {
            get {
                return ResourceManager.GetString("Anzahl Düsen", resourceCulture);
            }
        }
        
        internal static string Anzahl_Düsen__max_ {
            get {
                return ResourceManager.GetString("Anzahl Düsen, max.", resourceCulture);
            }
        }
        
        internal static string Anzahl_Scheidköpfe {
            get {
                return ResourceManager.GetString("Anzahl Scheidköpfe", resourceCulture);
            }
        }
        
        internal static string App_Version {
            get {
                return ResourceManager.GetString("App-Version", resourceCulture);
            }
        }
        
        internal static string Arbeitsfläche {
            get {
                return ResourceManager.GetString("Arbeitsfläche", resourceCulture);
            }
        }
        
        internal static string Arbeitstage_pro_Jahr {
            get {
                return ResourceManager.GetString("Arbeitstage pro Jahr", resourceCulture);
            }
        }
        
        internal static string Art {
            get {
                return ResourceManager.GetString("Art", resourceCulture);
            }
        }
        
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
        
        internal static string Beispiele {
            get {
                return ResourceManager.GetString("Beispiele", resourceCulture);
            }
        }
        
        internal static string Betriebsdruck {
            get {
                return ResourceManager.GetString("Betriebsdruck", resourceCulture);
            }
        }
        
        internal static string Betriebsdruck__max_ {
            get {
                return ResourceManager.GetString("Betriebsdruck, max.", resourceCulture);
            }
        }
        
        internal static string Clear_Data_Button {
            get {
                return ResourceManager.GetString("Clear Data Button", resourceCulture);
            }
        }
        
        internal static string Clear_Data_Cancel {
            get {
                return ResourceManager.GetString("Clear Data Cancel", resourceCulture);
            }
        }
        
        internal static string Clear_Data_Ok {
            get {
                return ResourceManager.GetString("Clear Data Ok", resourceCulture);
            }
        }
        
        internal static string Clear_Data_Text {
            get {
                return ResourceManager.GetString("Clear Data Text", resourceCulture);
            }
        }
        
        internal static string Clear_Data_Title {
            get {
                return ResourceManager.GetString("Clear Data Title", resourceCulture);
            }
        }
        
        internal static string Custom_Template {
            get {
                return ResourceManager.GetString("Custom Template", resourceCulture);
            }
        }
        
        internal static string Design {
            get {
                return ResourceManager.GetString("Design", resourceCulture);
            }
        }
        
        internal static string Doppelhubzahl {
            get {
                return ResourceManager.GetString("Doppelhubzahl", resourceCulture);
            }
        }
        
        internal static string Doppelhubzahl__eine_Düse_ {
            get {
                return ResourceManager.GetString("Doppelhubzahl (eine Düse)", resourceCulture);
            }
        }
        
        internal static string Doppelhubzahl_Template {
            get {
                return ResourceManager.GetString("Doppelhubzahl Template", resourceCulture);
            }
        }
        
        internal static string Drucken {
            get {
                return ResourceManager.GetString("Drucken", resourceCulture);
            }
        }
        
        internal static string Druckluft {
            get {
                return ResourceManager.GetString("Druckluft", resourceCulture);
            }
        }
        
        internal static string Durchflussmenge {
            get {
                return ResourceManager.GetString("Durchflussmenge", resourceCulture);
            }
        }
        
        internal static string Durchflussmenge__eine_Düse_ {
            get {
                return ResourceManager.GetString("Durchflussmenge (eine Düse)", resourceCulture);
            }
        }
        
        internal static string Durchflussmenge_Template {
            get {
                return ResourceManager.GetString("Durchflussmenge Template", resourceCulture);
            }
        }
        
        internal static string Düse {
            get {
                return ResourceManager.GetString("Düse", resourceCulture);
            }
        }
        
        internal static string Düsen {
            get {
                return ResourceManager.GetString("Düsen", resourceCulture);
            }
        }
        
        internal static string Düsendurchmesser {
            get {
                return ResourceManager.GetString("Düsendurchmesser", resourceCulture);
            }
        }
        
        internal static string E_Mail {
            get {
                return ResourceManager.GetString("E-Mail", resourceCulture);
            }
        }
        
        internal static string E_Mail__info_belvevia_jet_de {
            get {
                return ResourceManager.GetString("E-Mail: info@belvevia-jet.de", resourceCulture);
            }
        }
        
        internal static string Edelstahl_1_4301 {
            get {
                return ResourceManager.GetString("Edelstahl 1.4301", resourceCulture);
            }
        }
        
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
        
        internal static string Einheitensystem {
            get {
                return ResourceManager.GetString("Einheitensystem", resourceCulture);
            }
        }
        
        internal static string Einstellungen {
            get {
                return ResourceManager.GetString("Einstellungen", resourceCulture);
            }
        }
        
        internal static string Empfohlene_Pumpe {
            get {
                return ResourceManager.GetString("Empfohlene Pumpe", resourceCulture);
            }
        }
        
        internal static string Entsorgung_Abrasivmittel {
            get {
                return ResourceManager.GetString("Entsorgung Abrasivmittel", resourceCulture);
            }
        }
        
        internal static string Erforderliche_Leistung {
            get {
                return ResourceManager.GetString("Erforderliche Leistung", resourceCulture);
            }
        }
        
        internal static string Erforderliche_Leistung__eine_Düse_ {
            get {
                return ResourceManager.GetString("Erforderliche Leistung (eine Düse)", resourceCulture);
            }
        }
        
        internal static string Erforderliche_Leistung_Template {
            get {
                return ResourceManager.GetString("Erforderliche Leistung Template", resourceCulture);
            }
        }
        
        internal static string Erstelle_PDF___ {
            get {
                return ResourceManager.GetString("Erstelle PDF...", resourceCulture);
            }
        }
        
        internal static string Euro {
            get {
                return ResourceManager.GetString("Euro", resourceCulture);
            }
        }
        
        internal static string Exportieren {
            get {
                return ResourceManager.GetString("Exportieren", resourceCulture);
            }
        }
        
        internal static string Fixe_Kosten {
            get {
                return ResourceManager.GetString("Fixe Kosten", resourceCulture);
            }
        }
        
        internal static string Fixkosten {
            get {
                return ResourceManager.GetString("Fixkosten", resourceCulture);
            }
        }
        
        internal static string Fixkosten_pro_Stunde {
            get {
                return ResourceManager.GetString("Fixkosten pro Stunde", resourceCulture);
            }
        }
        
        internal static string Fokus {
            get {
                return ResourceManager.GetString("Fokus", resourceCulture);
            }
        }
        
        internal static string Fokusdurchmesser {
            get {
                return ResourceManager.GetString("Fokusdurchmesser", resourceCulture);
            }
        }
        
        internal static string Fördermenge__max_ {
            get {
                return ResourceManager.GetString("Fördermenge, max.", resourceCulture);
            }
        }
        
        internal static string FRP {
            get {
                return ResourceManager.GetString("FRP", resourceCulture);
            }
        }
        
        internal static string gebrochen {
            get {
                return ResourceManager.GetString("gebrochen", resourceCulture);
            }
        }
        
        internal static string Gewünschte_Schnittqualität_Q {
            get {
                return ResourceManager.GetString("Gewünschte Schnittqualität Q", resourceCulture);
            }
        }
        
        internal static string Glas {
            get {
                return ResourceManager.GetString("Glas", resourceCulture);
            }
        }
        
        internal static string Granat {
            get {
                return ResourceManager.GetString("Granat", resourceCulture);
            }
        }
        
        internal static string Granit {
            get {
                return ResourceManager.GetString("Granit", resourceCulture);
            }
        }
        
        internal static string Graphit {
            get {
                return ResourceManager.GetString("Graphit", resourceCulture);
            }
        }
        
        internal static string Hardware {
            get {
                return ResourceManager.GetString("Hardware", resourceCulture);
            }
        }
        
        internal static string Ihr_Kontakt_bei_Belvevia_JET {
            get {
                return ResourceManager.GetString("Ihr Kontakt bei Belvevia JET", resourceCulture);
            }
        }
        
        internal static string Imperial {
            get {
                return ResourceManager.GetString("Imperial", resourceCulture);
            }
        }
        
        internal static string Inconel {
            get {
                return ResourceManager.GetString("Inconel", resourceCulture);
            }
        }
        
        internal static string Installation {
            get {
                return ResourceManager.GetString("Installation", resourceCulture);
            }
        }
        
        internal static string Installation__Maschine_ {
            get {
                return ResourceManager.GetString("Installation (Maschine)", resourceCulture);
            }
        }
        
        internal static string Instandh__Maschine {
            get {
                return ResourceManager.GetString("Instandh. Maschine", resourceCulture);
            }
        }
        
        internal static string Instandh__Pumpe {
            get {
                return ResourceManager.GetString("Instandh. Pumpe", resourceCulture);
            }
        }
        
        internal static string Instandh__Schneidkopf {
            get {
                return ResourceManager.GetString("Instandh. Schneidkopf", resourceCulture);
            }
        }
        
        internal static string Instandh__Sonstiges {
            get {
                return ResourceManager.GetString("Instandh. Sonstiges", resourceCulture);
            }
        }
        
        internal static string Instandhaltung {
            get {
                return ResourceManager.GetString("Instandhaltung", resourceCulture);
            }
        }
        
        internal static string Instandhaltung_Maschine {
            get {
                return ResourceManager.GetString("Instandhaltung Maschine", resourceCulture);
            }
        }
        
        internal static string Instandhaltung_Pumpe {
            get {
                return ResourceManager.GetString("Instandhaltung Pumpe", resourceCulture);
            }
        }
        
        internal static string Instandhaltung_Schneidkopf {
            get {
                return ResourceManager.GetString("Instandhaltung Schneidkopf", resourceCulture);
            }
        }
        
        internal static string Instandhaltung_Sonstiges {
            get {
                return ResourceManager.GetString("Instandhaltung Sonstiges", resourceCulture);
            }
        }
        
        internal static string Jahre {
            get {
                return ResourceManager.GetString("Jahre", resourceCulture);
            }
        }
        
        internal static string Karbonstahl {
            get {
                return ResourceManager.GetString("Karbonstahl", resourceCulture);
            }
        }
        
        internal static string Kein_Mail_Account_eingerichtet {
            get {
                return ResourceManager.GetString("Kein Mail-Account eingerichtet", resourceCulture);
            }
        }
        
        internal static string Keine_Apps_gefunden__die_PDF_unterstützen {
            get {
                return ResourceManager.GetString("Keine Apps gefunden, die PDF unterstützen", resourceCulture);
            }
        }
        
        internal static string Kenndaten {
            get {
                return ResourceManager.GetString("Kenndaten", resourceCulture);
            }
        }
        
        internal static string Kenndaten_Pumpe {
            get {
                return ResourceManager.GetString("Kenndaten Pumpe", resourceCulture);
            }
        }
        
        internal static string Kenndaten_Wasserstrahl {
            get {
                return ResourceManager.GetString("Kenndaten Wasserstrahl", resourceCulture);
            }
        }
        
        internal static string Kompressibilität {
            get {
                return ResourceManager.GetString("Kompressibilität", resourceCulture);
            }
        }
        
        internal static string Kontakt {
            get {
                return ResourceManager.GetString("Kontakt", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Heading {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Heading", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Mail {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Mail", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Name {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Name", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Ort {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Ort", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Strasse {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Strasse", resourceCulture);
            }
        }
        
        internal static string Kontakt_TELVIDEX_Telefon {
            get {
                return ResourceManager.GetString("Kontakt TELVIDEX Telefon", resourceCulture);
            }
        }
        
        internal static string Kontraktionskonstante {
            get {
                return ResourceManager.GetString("Kontraktionskonstante", resourceCulture);
            }
        }
        
        internal static string Korngröße {
            get {
                return ResourceManager.GetString("Korngröße", resourceCulture);
            }
        }
        
        internal static string Kosten {
            get {
                return ResourceManager.GetString("Kosten", resourceCulture);
            }
        }
        
        internal static string Kosten_pro_Stunde {
            get {
                return ResourceManager.GetString("Kosten pro Stunde", resourceCulture);
            }
        }
        
        internal static string Kostenrechner {
            get {
                return ResourceManager.GetString("Kostenrechner", resourceCulture);
            }
        }
        
        internal static string Krone {
            get {
                return ResourceManager.GetString("Krone", resourceCulture);
            }
        }
        
        internal static string Kühlwasser {
            get {
                return ResourceManager.GetString("Kühlwasser", resourceCulture);
            }
        }
        
        internal static string Kupfer {
            get {
                return ResourceManager.GetString("Kupfer", resourceCulture);
            }
        }
        
        internal static string Lebensdauer {
            get {
                return ResourceManager.GetString("Lebensdauer", resourceCulture);
            }
        }
        
        internal static string Leistung__max_ {
            get {
                return ResourceManager.GetString("Leistung, max.", resourceCulture);
            }
        }
        
        internal static string Lizenzinformationen {
            get {
                return ResourceManager.GetString("Lizenzinformationen", resourceCulture);
            }
        }
        
        internal static string Lizenztext {
            get {
                return ResourceManager.GetString("Lizenztext", resourceCulture);
            }
        }
        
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
        
        internal static string Marmor_weiß {
            get {
                return ResourceManager.GetString("Marmor weiß", resourceCulture);
            }
        }
        
        internal static string Maschine {
            get {
                return ResourceManager.GetString("Maschine", resourceCulture);
            }
        }
        
        internal static string Maschinenkosten {
            get {
                return ResourceManager.GetString("Maschinenkosten", resourceCulture);
            }
        }
        
        internal static string Material {
            get {
                return ResourceManager.GetString("Material", resourceCulture);
            }
        }
        
        internal static string Material_bearbeiten {
            get {
                return ResourceManager.GetString("Material bearbeiten", resourceCulture);
            }
        }
        
        internal static string Material_hinzufügen {
            get {
                return ResourceManager.GetString("Material hinzufügen", resourceCulture);
            }
        }
        
        internal static string Material_wählen {
            get {
                return ResourceManager.GetString("Material wählen", resourceCulture);
            }
        }
        
        internal static string Materialstärke {
            get {
                return ResourceManager.GetString("Materialstärke", resourceCulture);
            }
        }
        
        internal static string Belvevia_JET_GmbH {
            get {
                return ResourceManager.GetString("Belvevia JET GmbH", resourceCulture);
            }
        }
        
        internal static string Mehrere_Pumpen_benötigt {
            get {
                return ResourceManager.GetString("Mehrere Pumpen benötigt", resourceCulture);
            }
        }
        
        internal static string Menge {
            get {
                return ResourceManager.GetString("Menge", resourceCulture);
            }
        }
        
        internal static string Menge__Abrasivrate_ {
            get {
                return ResourceManager.GetString("Menge (Abrasivrate)", resourceCulture);
            }
        }
        
        internal static string Messing {
            get {
                return ResourceManager.GetString("Messing", resourceCulture);
            }
        }
        
        internal static string Metrisch {
            get {
                return ResourceManager.GetString("Metrisch", resourceCulture);
            }
        }
        
        internal static string Mischkammer {
            get {
                return ResourceManager.GetString("Mischkammer", resourceCulture);
            }
        }
        
        internal static string Neues_Material {
            get {
                return ResourceManager.GetString("Neues Material", resourceCulture);
            }
        }
        
        internal static string Neuwert {
            get {
                return ResourceManager.GetString("Neuwert", resourceCulture);
            }
        }
        
        internal static string Öffnen_in___ {
            get {
                return ResourceManager.GetString("Öffnen in...", resourceCulture);
            }
        }
        
        internal static string Optionen {
            get {
                return ResourceManager.GetString("Optionen", resourceCulture);
            }
        }
        
        internal static string Optionen__Maschine_ {
            get {
                return ResourceManager.GetString("Optionen (Maschine)", resourceCulture);
            }
        }
        
        internal static string Partikelart {
            get {
                return ResourceManager.GetString("Partikelart", resourceCulture);
            }
        }
        
        internal static string PDF_Export {
            get {
                return ResourceManager.GetString("PDF-Export", resourceCulture);
            }
        }
        
        internal static string Personal__fix {
            get {
                return ResourceManager.GetString("Personal, fix", resourceCulture);
            }
        }
        
        internal static string Personal__variabel {
            get {
                return ResourceManager.GetString("Personal, variabel", resourceCulture);
            }
        }
        
        internal static string Personal_und_Raumkosten {
            get {
                return ResourceManager.GetString("Personal und Raumkosten", resourceCulture);
            }
        }
        
        internal static string Pfund_Sterling {
            get {
                return ResourceManager.GetString("Pfund Sterling", resourceCulture);
            }
        }
        
        internal static string Platzbedarf {
            get {
                return ResourceManager.GetString("Platzbedarf", resourceCulture);
            }
        }
        
        internal static string Platzkosten {
            get {
                return ResourceManager.GetString("Platzkosten", resourceCulture);
            }
        }
        
        internal static string PMMA {
            get {
                return ResourceManager.GetString("PMMA", resourceCulture);
            }
        }
        
        internal static string Preis {
            get {
                return ResourceManager.GetString("Preis", resourceCulture);
            }
        }
        
        internal static string Preis_für_Maschine {
            get {
                return ResourceManager.GetString("Preis für Maschine", resourceCulture);
            }
        }
        
        internal static string Programmierung {
            get {
                return ResourceManager.GetString("Programmierung", resourceCulture);
            }
        }
        
        internal static string Pumpe {
            get {
                return ResourceManager.GetString("Pumpe", resourceCulture);
            }
        }
        
        internal static string Renminbi {
            get {
                return ResourceManager.GetString("Renminbi", resourceCulture);
            }
        }
        
        internal static string Ressourcen {
            get {
                return ResourceManager.GetString("Ressourcen", resourceCulture);
            }
        }
        
        internal static string Rubel {
            get {
                return ResourceManager.GetString("Rubel", resourceCulture);
            }
        }
        
        internal static string Rupie {
            get {
                return ResourceManager.GetString("Rupie", resourceCulture);
            }
        }
        
        internal static string Schichten_pro_Tag {
            get {
                return ResourceManager.GetString("Schichten pro Tag", resourceCulture);
            }
        }
        
        internal static string Schneidkopf {
            get {
                return ResourceManager.GetString("Schneidkopf", resourceCulture);
            }
        }
        
        internal static string Schneidkopf_zusätzlich {
            get {
                return ResourceManager.GetString("Schneidkopf zusätzlich", resourceCulture);
            }
        }
        
        internal static string Schneidkopf_zusätzlich__Maschine_ {
            get {
                return ResourceManager.GetString("Schneidkopf zusätzlich (Maschine)", resourceCulture);
            }
        }
        
        internal static string Schneidwasser {
            get {
                return ResourceManager.GetString("Schneidwasser", resourceCulture);
            }
        }
        
        internal static string Schnittgeschwindigkeit {
            get {
                return ResourceManager.GetString("Schnittgeschwindigkeit", resourceCulture);
            }
        }
        
        internal static string Schnittkomplexität {
            get {
                return ResourceManager.GetString("Schnittkomplexität", resourceCulture);
            }
        }
        
        internal static string Schnittkomplexität_vergleich {
            get {
                return ResourceManager.GetString("Schnittkomplexität vergleich", resourceCulture);
            }
        }
        
        internal static string Schnittkosten {
            get {
                return ResourceManager.GetString("Schnittkosten", resourceCulture);
            }
        }
        
        internal static string Schnittweg {
            get {
                return ResourceManager.GetString("Schnittweg", resourceCulture);
            }
        }
        
        internal static string Schnittweg__effektiv {
            get {
                return ResourceManager.GetString("Schnittweg, effektiv", resourceCulture);
            }
        }
        
        internal static string Schweizer_Franken {
            get {
                return ResourceManager.GetString("Schweizer Franken", resourceCulture);
            }
        }
        
        internal static string Sonstiges {
            get {
                return ResourceManager.GetString("Sonstiges", resourceCulture);
            }
        }
        
        internal static string Stahl_ST37 {
            get {
                return ResourceManager.GetString("Stahl ST37", resourceCulture);
            }
        }
        
        internal static string Stillstand {
            get {
                return ResourceManager.GetString("Stillstand", resourceCulture);
            }
        }
        
        internal static string Stk_h {
            get {
                return ResourceManager.GetString("Stk/h", resourceCulture);
            }
        }
        
        internal static string Strahlgeschwindigkeit {
            get {
                return ResourceManager.GetString("Strahlgeschwindigkeit", resourceCulture);
            }
        }
        
        internal static string Strom {
            get {
                return ResourceManager.GetString("Strom", resourceCulture);
            }
        }
        
        internal static string Stück {
            get {
                return ResourceManager.GetString("Stück", resourceCulture);
            }
        }
        
        internal static string Stückkosten {
            get {
                return ResourceManager.GetString("Stückkosten", resourceCulture);
            }
        }
        
        internal static string Stückkosten_Verkauf {
            get {
                return ResourceManager.GetString("Stückkosten Verkauf", resourceCulture);
            }
        }
        
        internal static string Stunden_pro_Jahr {
            get {
                return ResourceManager.GetString("Stunden pro Jahr", resourceCulture);
            }
        }
        
        internal static string Stunden_pro_Schicht {
            get {
                return ResourceManager.GetString("Stunden pro Schicht", resourceCulture);
            }
        }
        
        internal static string Summe {
            get {
                return ResourceManager.GetString("Summe", resourceCulture);
            }
        }
        
        internal static string Tage {
            get {
                return ResourceManager.GetString("Tage", resourceCulture);
            }
        }
        
        internal static string Telefon___49_0_9721___946_994_0 {
            get {
                return ResourceManager.GetString("Telefon: +49(0)9721 / 946 994-0", resourceCulture);
            }
        }
        
        internal static string TemplateAnzahl_Düsen {
            get {
                return ResourceManager.GetString("TemplateAnzahl Düsen", resourceCulture);
            }
        }
        
        internal static string Titan {
            get {
                return ResourceManager.GetString("Titan", resourceCulture);
            }
        }
        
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
        
        internal static string Über_diese_App {
            get {
                return ResourceManager.GetString("Über diese App", resourceCulture);
            }
        }
        
        internal static string US_Dollar {
            get {
                return ResourceManager.GetString("US-Dollar", resourceCulture);
            }
        }
        
        internal static string Variable_Kosten {
            get {
                return ResourceManager.GetString("Variable Kosten", resourceCulture);
            }
        }
        
        internal static string Variable_Kosten_pro_Stunde {
            get {
                return ResourceManager.GetString("Variable Kosten pro Stunde", resourceCulture);
            }
        }
        
        internal static string Verbrauch {
            get {
                return ResourceManager.GetString("Verbrauch", resourceCulture);
            }
        }
        
        internal static string verrechenbare_Stunden {
            get {
                return ResourceManager.GetString("verrechenbare Stunden", resourceCulture);
            }
        }
        
        internal static string Verschleißteile {
            get {
                return ResourceManager.GetString("Verschleißteile", resourceCulture);
            }
        }
        
        internal static string VK_Maschinenstundensatz {
            get {
                return ResourceManager.GetString("VK Maschinenstundensatz", resourceCulture);
            }
        }
        
        internal static string Vordefinierte_Materialien {
            get {
                return ResourceManager.GetString("Vordefinierte Materialien", resourceCulture);
            }
        }
        
        internal static string Währung {
            get {
                return ResourceManager.GetString("Währung", resourceCulture);
            }
        }
        
        internal static string Wasserstrahl_Diagramm {
            get {
                return ResourceManager.GetString("Wasserstrahl-Diagramm", resourceCulture);
            }
        }
        
        internal static string Wasserstrahldiagramm {
            get {
                return ResourceManager.GetString("Wasserstrahldiagramm", resourceCulture);
            }
        }
        
        internal static string Werkzeugstahl {
            get {
                return ResourceManager.GetString("Werkzeugstahl", resourceCulture);
            }
        }
        
        internal static string WJ_Calculator___PDF_Export {
            get {
                return ResourceManager.GetString("WJ Calculator - PDF-Export", resourceCulture);
            }
        }
        
        internal static string Won {
            get {
                return ResourceManager.GetString("Won", resourceCulture);
            }
        }
        
        internal static string Yen {
            get {
                return ResourceManager.GetString("Yen", resourceCulture);
            }
        }
        
        internal static string Zeit {
            get {
                return ResourceManager.GetString("Zeit", resourceCulture);
            }
        }
        
        internal static string Zeit_pro_Anschuss {
            get {
                return ResourceManager.GetString("Zeit pro Anschuss", resourceCulture);
            }
        }
        
        internal static string Zinsen {
            get {
                return ResourceManager.GetString("Zinsen", resourceCulture);
            }
        }
        
        internal static string Zu_verrechnender_Maschinenstundensatz_im_Verkauf {
            get {
                return ResourceManager.GetString("Zu verrechnender Maschinenstundensatz im Verkauf", resourceCulture);
            }
        }
        
        internal static string zurück {
            get {
                return ResourceManager.GetString("zurück", resourceCulture);
            }
        }
    }
}
