/*
 * Builds a four-page PDF report from the current values of the calculation model, saves it to the
 * temporary directory and shows it in a web view, from which it can be shared. The constructor
 * sets up the web view with a null path, refreshes all model calculations and gets the platform
 * helper and default font. OnAppearing stores the localization and model singletons and then calls
 * CreatePDF. CreatePDF draws the shared page template and then one builder per page, saves the
 * file, and only then gives the path to the web view and sets the flags that Share checks. Each
 * page builder lays out label and value rows in two columns by moving a float y cursor down the
 * page; page one also turns a chart into an image through SVG and PNG temp files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using OxyPlot;
using OxyPlot.Series;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using SkiaSharp;
using RenteRia.Localization;
using RenteRia.Models;
using RenteRia.Pdf;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RenteRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PdfExportPage : ContentPage
    {
        // Konstanten

        // Text
        const int TEXT_HEIGHT = 20;
        /// <summary>
        /// Vertical step between rows; with TEXT_HEIGHT also 20, rows sit directly under each other
        /// with no gap.
        /// </summary>
        const int TEXT_SPACING = 20;
        /// <summary>
        /// Horizontal offsets in points build on each other: PADDING 50, headlines at 60, labels at
        /// 70 and the value column at 70 + 230 = 300.
        /// </summary>
        const int PADDING = 50;
        const int PADDING_HEADLINE = PADDING + 10;
        const int PADDING_TEXT = PADDING_HEADLINE + 10;
        const int PADDING_TEXT2 = PADDING_TEXT + 230;

        // Instanzvariablen

        CustomWebView customWebView;

        /// <summary>
        /// Set only in OnAppearing, not in the constructor, so CreatePDF and the page builders must
        /// not run before OnAppearing has assigned them.
        /// </summary>
        LocalizationManager locMan;
        WJCalcModel model;

        /// <summary>
        /// Platform service resolved in the constructor; it supplies both the font family name and
        /// the temporary directory used for the PDF and the chart files.
        /// </summary>
        ISystemHelper systemHelper;

        string fontName;

        /// <summary>
        /// Fonts are created anew in every CreatePDF call from fontName, so they always use the
        /// font family read in the constructor.
        /// </summary>
        XFont fontHeadline;
        XFont fontSubheadline;
        XFont fontText;
        XFont fontTextBig;
        XFont fontTextBigBold;

        /// <summary>
        /// Both are set only after document.Save has returned, so Share does nothing until a file
        /// has actually been written.
        /// </summary>
        bool isDocumentSaved = false;
        string pathToDocument = "";

        public PdfExportPage()
        {
            // The content loaded by InitializeComponent is replaced below by a layout built in
            // code that holds only the web view.
            InitializeComponent();

            // WebView mit Mehrseiten-PDF einrichten
            customWebView = new CustomWebView() { VerticalOptions = LayoutOptions.FillAndExpand };
            customWebView.Path = null; // Um den Event Watcher in CustomWebView nicht auszulösen
            StackLayout stackLayout = new StackLayout() { VerticalOptions = LayoutOptions.FillAndExpand };
            stackLayout.Children.Add(customWebView);
            // Assigning Content here replaces whatever the XAML markup placed on the page.
            Content = stackLayout;

            // Aktualisiere Berechnungen
            WJCalcModel.Instance.UpdateAllCalculations();

            // DependencyService returns the platform-specific ISystemHelper implementation
            // registered for the running platform.
            systemHelper = DependencyService.Get<ISystemHelper>();
            fontName = systemHelper.GetDefaultSystemFont();
        }

        /// <summary>
        /// Runs on every appearance, so each visit builds and saves a new PDF under a new
        /// timestamped file name; earlier files are not removed here.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            locMan = LocalizationManager.Instance;
            model = WJCalcModel.Instance;

            // Called after the singletons above are stored, because the page builders read locMan
            // and model.
            CreatePDF();
        }

        /// <summary>
        /// Button handler; because it is async void, an exception from the share request cannot be
        /// awaited or caught by the caller.
        /// </summary>
        public async void Share(object sender, EventArgs e)
        {
            // Both checks must pass: the save flag and a path that is not empty or whitespace.
            if (isDocumentSaved && !string.IsNullOrWhiteSpace(pathToDocument))
            {
                // Lege Dateisharing fest
                ShareFileRequest request = new ShareFileRequest
                {
                    Title = "Datei exportieren",
                    File = new ShareFile(pathToDocument)
                };

                // Teile die Datei
                await Xamarin.Essentials.Share.RequestAsync(request);
            }
        }

        #region PDF

        // Erstelle die Daten für die PDF
        void CreatePDF()
        {
            // Headline 16 bold, subheadings 13 bold, body 13, and 15 regular or bold for the
            // recommended pump block on page one.
            fontHeadline = new XFont(fontName, 16, XFontStyleEx.Bold);
            fontSubheadline = new XFont(fontName, 13, XFontStyleEx.Bold);
            fontText = new XFont(fontName, 13);
            fontTextBig = new XFont(fontName, 15);
            fontTextBigBold = new XFont(fontName, 15, XFontStyleEx.Bold);

            // The document is kept only in this local variable; after Save, just the file path is
            // kept.
            PdfDocument document = new PdfDocument();

            // Seite 1
            PdfPage page1 = document.AddPage();
            // Each page gets its own XGraphics; the template is drawn first, so page content is
            // painted over the header, footer and date.
            XGraphics gfx1 = XGraphics.FromPdfPage(page1);

            DrawPageTemplate(page1, gfx1);
            BuildPage1(gfx1);

            // Seite 2
            PdfPage page2 = document.AddPage();
            XGraphics gfx2 = XGraphics.FromPdfPage(page2);

            DrawPageTemplate(page2, gfx2);
            BuildPage2(gfx2);

            // Seite 3
            PdfPage page3 = document.AddPage();
            XGraphics gfx3 = XGraphics.FromPdfPage(page3);

            DrawPageTemplate(page3, gfx3);
            BuildPage3(gfx3);

            // Seite 4
            PdfPage page4 = document.AddPage();
            XGraphics gfx4 = XGraphics.FromPdfPage(page4);

            DrawPageTemplate(page4, gfx4);
            BuildPage4(gfx4);

            // PDF Dokument speichern
            string tempDir = systemHelper.GetTemporaryDirectory();
            // Time stamp in day-month-year-hour-minute-second order, so exports made in different
            // seconds get different file names.
            string filename = "PdfExport_" + DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss") + ".pdf";
            string path = Path.Combine(tempDir, filename);

            // If saving throws, the path and flags below are never set and Share stays inactive.
            document.Save(path);

            // Setze Pfad an CustomWebView, um Event Watcher auszulösen.
            customWebView.Path = path;
            // The path goes to the web view first, which triggers its watcher and shows the saved
            // file, then the flags that enable Share are set.
            isDocumentSaved = true;
            pathToDocument = path;
        }

        /// <summary>
        /// Page one: the water jet inputs, the computed outputs, then the pump data on the left
        /// with the chart on the right.
        /// </summary>
        void BuildPage1(XGraphics gfx)
        {
            // Eingabedaten
            List<string> inputData = new List<string>()
            {
                locMan.GetString("Betriebsdruck"),
                locMan.GetString("Düsendurchmesser"),
                locMan.GetString("Anzahl Düsen")
            };

            // Parallel to inputData: the loop indexes both lists by inputData.Count, so they need
            // the same length and order, each label next to its value.
            List<string> inputSource = new List<string>()
            {
                model.pres_JetChar.DisplayedValueString,
                model.orfDia_JetChar.DisplayedValueString,
                model.numOrf_JetChar.DisplayedValueString
            };

            // The cursor starts at 60 + 90 = 150, below the header image drawn 50 points from the
            // top.
            float y = PADDING_HEADLINE + 90;

            DrawString(gfx, 
                       locMan.GetString("Kenndaten Wasserstrahl").ToUpper(), 
                       fontHeadline, 
                       new XRect(PADDING_HEADLINE, y, 400, TEXT_HEIGHT));

            // Trace: headline at 150, subheading at 190, the three input rows at 210, 230 and 250,
            // leaving y at 270.
            y += 40;

            DrawString(gfx, 
                       locMan.GetString("Eingabedaten"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            y += TEXT_SPACING;

            for (int i = 0; i < inputData.Count; i++)
            {
                DrawString(gfx, inputData[i], fontText, new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));
                DrawString(gfx, inputSource[i], fontText, new XRect(PADDING_TEXT2, y, 300, TEXT_HEIGHT));
                y += TEXT_SPACING;
            }

            // Continuing the trace: 270 + 20 = 290 for the output subheading, then rows start at
            // 310.
            y += 20;

            DrawString(gfx, 
                       locMan.GetString("Ausgabedaten"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            y += 20;

            // Ausgabedaten

            string numOrfAsString = model.jetChar_numOrf();

            // numOrfAsString is put into the three template strings through string.Format, so each
            // localized template needs a {0} placeholder for it.
            inputData = new List<string>()
            {
                locMan.GetString("Strahlgeschwindigkeit"),
                locMan.GetString("Kompressibilität"),
                locMan.GetString("Durchflussmenge (eine Düse)"),
                locMan.GetString("Erforderliche Leistung (eine Düse)"),
                locMan.GetString("Doppelhubzahl (eine Düse)"),
                string.Format(LocalizationManager.Instance.GetString("Durchflussmenge Template"), numOrfAsString),
                string.Format(LocalizationManager.Instance.GetString("Erforderliche Leistung Template"), numOrfAsString),
                string.Format(LocalizationManager.Instance.GetString("Doppelhubzahl Template"), numOrfAsString)
            };

            // Eight values to match the eight labels above; after the loop y is 310 + 8 × 20 =
            // 470.
            inputSource = new List<string>()
            {
                model.jetChar_jetVelocity(),
                model.jetChar_compressibility(),
                model.jetChar_flowRate(),
                model.jetChar_reqPower(),
                model.jetChar_doubleStroke(),
                model.jetChar_flowRate2(),
                model.jetChar_reqPower2(),
                model.jetChar_doubleStroke2()
            };

            for (int i = 0; i < inputData.Count; i++)
            {
                DrawString(gfx, inputData[i], fontText, new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));
                DrawString(gfx, inputSource[i], fontText, new XRect(PADDING_TEXT2, y, 300, TEXT_HEIGHT));
                y += TEXT_SPACING;
            }

            // 470 + 20 = 490: both subheadings sit on this line, the pump one at x 70 and the
            // chart one at x 350.
            y += 20;

            // Kenndaten Pumpe

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Kenndaten Pumpe"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            // Wasserstrahlchar.

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Wasserstrahl-Diagramm"), 
                       fontSubheadline, 
                       new XRect(PADDING + 300, y, 300, TEXT_HEIGHT));

            // Chart block starts at 530; the chart itself is placed 15 points higher, at 515.
            y += 40;

            // Size in points that the chart takes on the page.
            float chartWidth = 210;
            float chartHeight = 180;

            // PDF Export funktioniert nicht korrekt mit OxyPlots Pdf-Exporter.
            // Verwende deshalb SVG.
            using (Stream stream = File.Create(Path.Combine(systemHelper.GetTemporaryDirectory(), "oxyplot.svg")))
            {   
                // The chart is exported at twice its drawn size (420 x 360) and later
                // squeezed into a 210 x 180 rect, so the PDF image has double resolution.
                var exporter = new SvgExporter
                {
                    Width = chartWidth * 2,
                    Height = chartHeight * 2
                };

                // Writes the chart as SVG into the temp file; closing the stream before the file
                // is read back by path below ensures the file is complete.
                exporter.Export(JetChartPage.CreateChartForPdf(), stream);
                stream.Close();

                // The SVG is rendered on a 420 × 360 canvas, and the bitmap below takes its size
                // from that canvas.
                SkiaSharp.Extended.Svg.SKSvg svg = new SkiaSharp.Extended.Svg.SKSvg(new SKSize(chartWidth * 2, chartHeight * 2));
                using SKPicture chartPicture = svg.Load(Path.Combine(systemHelper.GetTemporaryDirectory(), "oxyplot.svg"));

                using SKBitmap bitmapToDraw = new SKBitmap(
                (int)svg.CanvasSize.Width, (int)svg.CanvasSize.Height, false);

                using SKCanvas canvas = new SKCanvas(bitmapToDraw);
                // Draws the loaded picture onto the bitmap; canvas.Save only pushes the canvas
                // state, and the image reaches disk through the encode step below.
                canvas.DrawPicture(chartPicture);
                canvas.Flush();
                canvas.Save();

                // Encode Image data and Encode image to File  
                using (SKImage image = SKImage.FromBitmap(bitmapToDraw))
                using (var data = image.Encode(SKEncodedImageFormat.Png, 80))
                using (var fs = File.Create(Path.Combine(systemHelper.GetTemporaryDirectory(), "oxyplot.png")))
                {
                    // Writes the encoded PNG to a fixed temp file name, so each export overwrites
                    // the previous chart image.
                    data.SaveTo(fs);
                }

                // Diagramm einfügen
                using XImage chartImage = XImage.FromFile(Path.Combine(systemHelper.GetTemporaryDirectory(), "oxyplot.png"));
                // 420 × 360 pixels go into a 210 × 180 point rect at x 350, so there are two image
                // pixels per point.
                gfx.DrawImage(
                    chartImage,
                    new XRect(PADDING + 300, y - 15, chartWidth, chartHeight));
            }

            // Centered in a 320-point box starting at x 50, so it is centered over the left column
            // beside the chart.
            DrawString(gfx, LocalizationManager.Instance.GetString("Empfohlene Pumpe"), fontTextBig, new XRect(PADDING, y, 320, TEXT_HEIGHT), XStringFormats.TopCenter);
  
            y += 20;

            // The box is two rows high so a long pump name has room for a second line; the
            // following y += 40 skips both rows.
            DrawString(gfx, model.jetChar_pumpName(), fontTextBigBold, new XRect(PADDING, y, 320, TEXT_HEIGHT * 2), XStringFormats.TopCenter);
            
            y += 40;

            // Maximum ratings of the recommended pump, again as parallel label and value lists.
            inputData = new List<string>()
            {
                LocalizationManager.Instance.GetString("Betriebsdruck, max."),
                LocalizationManager.Instance.GetString("Leistung, max."),
                LocalizationManager.Instance.GetString("Fördermenge, max."),
                LocalizationManager.Instance.GetString("Anzahl Düsen, max.")
            };

            inputSource = new List<string>()
            {
                model.jetChar_pumpMaxOpPres(),
                model.jetChar_pumpMaxPow(),
                model.jetChar_pumpMaxFR(),
                model.jetChar_pumpMaxNumOrf()
            };

            for (int i = 0; i < inputData.Count; i++)
            {
                DrawString(gfx, inputData[i], fontText, new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));
                // Values sit 60 points left of the usual column, at x 240, so they stay left of
                // the chart at x 350.
                DrawString(gfx, inputSource[i], fontText, new XRect(PADDING_TEXT2 - 60, y, 300, TEXT_HEIGHT));
                y += TEXT_SPACING;
            }
        }

        // Zweite Seite (Trennschnitt)
        void BuildPage2 (XGraphics gfx)
        {
            // May be null when no material is selected; the value list then shows "---" for the
            // material.
            WJMaterial material = WJMaterialManager.Instance.selectedMaterial;

            List<string> inputData = new List<string>()
            {
                LocalizationManager.Instance.GetString("Material"),
                LocalizationManager.Instance.GetString("Materialstärke"),
                LocalizationManager.Instance.GetString("Betriebsdruck"),
                LocalizationManager.Instance.GetString("Düsendurchmesser"),
                LocalizationManager.Instance.GetString("Fokusdurchmesser"),
                LocalizationManager.Instance.GetString("Abrasivmittel"),
                LocalizationManager.Instance.GetString("Korngröße"),
                LocalizationManager.Instance.GetString("Art"),
                LocalizationManager.Instance.GetString("Menge")
            };

            // Index 0 of the grain size gives "80" and any other index gives "120"; shape index 0
            // gives the alluvial text and any other index the broken one.
            List<string> inputData2 = new List<string>()
            {
                material != null ? material.GetLocalizedMaterialName() : "---",
                model.thick_SpPred.DisplayedValueString,
                model.pres_JetChar.DisplayedValueString,
                model.orfDia_JetChar.DisplayedValueString,
                model.focdia_SpPred.DisplayedValueString,
                LocalizationManager.Instance.GetString("Granat"),
                model.abrsize_index_SpPred == 0 ? "80" : "120",
                model.abrshape_index_SpPred == 0 ? LocalizationManager.Instance.GetString("aluvial") : LocalizationManager.Instance.GetString("gebrochen"),
                model.abrrate_SpPred.DisplayedValueString
            };

            // Same start and spacing as page one: headline at 150, input subheading at 190, first
            // row at 210.
            float y = PADDING_HEADLINE + 90;

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Schnittgeschwindigkeit").ToUpper(), 
                       fontHeadline, new XRect(PADDING_HEADLINE, y, 400, TEXT_HEIGHT));

            y += 40;

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Eingabedaten"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            y += TEXT_SPACING;

            for (int i = 0; i < inputData.Count; i++)
            {
                DrawString(gfx, inputData[i], fontText, new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));
                DrawString(gfx, inputData2[i], fontText, new XRect(PADDING_TEXT2, y, 300, TEXT_HEIGHT));
                y += TEXT_SPACING;
            }

            y += 20;

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Ausgabedaten"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            y += 20;

            // The sixth row puts model.cutQuality into the localized custom template, with its
            // speed from spPred_velCustom.
            inputData = new List<string>()
            {   
                LocalizationManager.Instance.GetString("Extra fein (Q=5)"),
                LocalizationManager.Instance.GetString("Fein (Q=4)"),
                LocalizationManager.Instance.GetString("Mittel (Q=3)"),
                LocalizationManager.Instance.GetString("Grob (Q=2)"),
                LocalizationManager.Instance.GetString("Rau (Q=1)"),
                string.Format(LocalizationManager.Instance.GetString("Custom Template"), model.cutQuality)
            };

            // Speeds for quality levels 5 down to 1 and then the custom one, in the same order as
            // the labels.
            inputData2 = new List<string>()
            {
                model.spPred_velq5(),
                model.spPred_velq4(),
                model.spPred_velq3(),
                model.spPred_velq2(),
                model.spPred_velq1(),
                model.spPred_velCustom()
            };

            for (int i = 0; i < inputData.Count; i++)
            {
                DrawString(gfx, inputData[i], fontText, new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));
                DrawString(gfx, inputData2[i], fontText, new XRect(PADDING_TEXT2, y, 300, TEXT_HEIGHT));
                y += TEXT_SPACING;
            }
        }

        // Dritte Seite (Kostenrechner)
        void BuildPage3(XGraphics gfx)
        {
            // Cost calculator inputs as shown in the model, each a DisplayedValueString in the
            // same order as these labels.
            List<string> inputData = new List<string>()
            {
                LocalizationManager.Instance.GetString("Schnittweg"),
                LocalizationManager.Instance.GetString("Schnittgeschwindigkeit"),
                LocalizationManager.Instance.GetString("Schnittkomplexität"),
                LocalizationManager.Instance.GetString("Anzahl Scheidköpfe"),
                LocalizationManager.Instance.GetString("Anzahl Anschüsse"),
                LocalizationManager.Instance.GetString("Zeit pro Anschuss"),
                LocalizationManager.Instance.GetString("VK Maschinenstundensatz"),
            };

            List<string> inputData2 = new List<string>()
            {
                model.travel_CostCalc.DisplayedValueString,
                model.cutSpeed_CostCalc.DisplayedValueString,
                model.cutCom_CostCalc.DisplayedValueString,
                model.numHeads_CostCalc.DisplayedValueString,
                model.numPier_CostCalc.DisplayedValueString,
                model.pierTime_CostCalc.DisplayedValueString,
                model.machHourlyRate_CostCalc.DisplayedValueString
            };

            // Uses the same layout as pages one and two: headline, input block, gap of 20, output
            // block.
            float y = PADDING_HEADLINE + 90;

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Kostenrechner").ToUpper(), 
                       fontHeadline, 
                       new XRect(PADDING_HEADLINE, y, 400, TEXT_HEIGHT));

            y += 40;

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Eingabedaten"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            y += TEXT_SPACING;

            for (int i = 0; i < inputData.Count; i++)
            {
                DrawString(gfx, inputData[i], fontText, new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));
                DrawString(gfx, inputData2[i], fontText, new XRect(PADDING_TEXT2, y, 300, TEXT_HEIGHT));
                y += TEXT_SPACING;
            }

            y += 20;

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Ausgabedaten"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            y += 20;

            inputData = new List<string>()
            {
                LocalizationManager.Instance.GetString("Schnittweg, effektiv"),
                LocalizationManager.Instance.GetString("Schnittkosten"),
                LocalizationManager.Instance.GetString("Anzahl"),
                LocalizationManager.Instance.GetString("Stückkosten"),
                LocalizationManager.Instance.GetString("Stückkosten Verkauf")
            };

            // Computed results from the model, matched by index to the five output labels.
            inputData2 = new List<string>()
            {
                model.costCalc_maxCutTravel(),
                model.costCalc_costPerMeter(),
                model.costCalc_pieces(),
                model.costCalc_costPerPiece(),
                model.costCalc_costPerPieceVK()
            };

            for (int i = 0; i < inputData.Count; i++)
            {
                DrawString(gfx, inputData[i], fontText, new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));
                DrawString(gfx, inputData2[i], fontText, new XRect(PADDING_TEXT2, y, 300, TEXT_HEIGHT));
                y += TEXT_SPACING;
            }
        }

        // Vierte Seite (Maschinenkosten)
        void BuildPage4(XGraphics gfx)
        {
            // Fixed hourly costs; the last row is the sum returned by the model, not added up
            // here.
            List<string> inputData = new List<string>()
            {
                LocalizationManager.Instance.GetString("Personal, fix"),
                LocalizationManager.Instance.GetString("Arbeitsfläche"),
                LocalizationManager.Instance.GetString("Abschreibung"),
                LocalizationManager.Instance.GetString("Zinsen"),
                LocalizationManager.Instance.GetString("Summe")
            };

            List<string> inputData2 = new List<string>()
            {
                model.costCalc_persFixCost(),
                model.costCalc_spaceCost(),
                model.costCalc_writeDownCost(),
                model.costCalc_interestCost(),
                model.costCalc_sumFixCost()
            };

            float y = PADDING_HEADLINE + 90;

            // Unlike the other pages this headline is not upper-cased and starts at x 70 instead
            // of 60.
            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Kosten pro Stunde"), 
                       fontHeadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            y += 40;

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Fixkosten"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            y += TEXT_SPACING;

            for (int i = 0; i < inputData.Count; i++)
            {
                // Labels are indented 20 points (x 90) so the cost items sit under their
                // subheading.
                DrawString(gfx, inputData[i], fontText, new XRect(PADDING_TEXT + 20, y, 300, TEXT_HEIGHT));
                DrawString(gfx, inputData2[i], fontText, new XRect(PADDING_TEXT2, y, 300, TEXT_HEIGHT));
                y += TEXT_SPACING;
            }

            y += 20;

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Variable Kosten"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            y += TEXT_SPACING;

            inputData = new List<string>()
            {
                LocalizationManager.Instance.GetString("Personal, variabel"),
                LocalizationManager.Instance.GetString("Instandhaltung Maschine"),
                LocalizationManager.Instance.GetString("Instandhaltung Pumpe"),
                LocalizationManager.Instance.GetString("Instandhaltung Schneidkopf"),
                LocalizationManager.Instance.GetString("Instandhaltung Sonstiges"),
                LocalizationManager.Instance.GetString("Verschleißteile"),
                LocalizationManager.Instance.GetString("Strom"),
                LocalizationManager.Instance.GetString("Schneidwasser"),
                LocalizationManager.Instance.GetString("Abwasser"),
                LocalizationManager.Instance.GetString("Kühlwasser"),
                LocalizationManager.Instance.GetString("Druckluft"),
                LocalizationManager.Instance.GetString("Abrasivmittel"),
                LocalizationManager.Instance.GetString("Entsorgung Abrasivmittel"),
                LocalizationManager.Instance.GetString("Summe")
            };
                
            // Fourteen values for the fourteen variable cost labels, ending with the model's own
            // sum.
            inputData2 = new List<string>()
            {
                model.costCalc_persVarCost(),
                model.costCalc_machCost(),
                model.costCalc_pumpCost(),
                model.costCalc_cutHeadCost(),
                model.costCalc_miscCost(),
                model.costCalc_wearPartsCost(),
                model.costCalc_elCost(),
                model.costCalc_feedWatCost(),
                model.costCalc_wasteWatCost(),
                model.costCalc_coolWatCost(),
                model.costCalc_airCost(),
                model.costCalc_abrCost(),
                model.costCalc_dispCost(),
                model.costCalc_sumVarCost()
            };

            for (int i = 0; i < inputData.Count; i++)
            {
                DrawString(gfx, inputData[i], fontText, new XRect(PADDING_TEXT + 20, y, 300, TEXT_HEIGHT));
                DrawString(gfx, inputData2[i], fontText, new XRect(PADDING_TEXT2, y, 300, TEXT_HEIGHT));
                y += TEXT_SPACING;
            }

            y += 20;

            DrawString(gfx, 
                       LocalizationManager.Instance.GetString("Maschinenkosten"), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT, y, 300, TEXT_HEIGHT));

            // Drawn on the same y as the heading, so the total appears in the value column of that
            // line.
            DrawString(gfx, 
                       model.costCalc_totalCost(), 
                       fontSubheadline, 
                       new XRect(PADDING_TEXT2, y, 300, TEXT_HEIGHT));
        }

        #endregion

        #region Helper

        /// <summary>
        /// Every page gets the header, footer and date before its own content.
        /// </summary>
        void DrawPageTemplate(PdfPage page, XGraphics gfx)
        {
            DrawHeader(page, gfx);
            DrawFooter(page, gfx);
            DrawDate(page, gfx);
        }

        void DrawHeader(PdfPage page, XGraphics gfx)
        {
            using XImage image = GetImageByName("PDF_print_Kopfleiste.png");

            // Scales the image to the full page width while keeping its aspect ratio; for example
            // a 1000 × 200 pixel image on a 500 point wide page gives factor 0.5 and a height of
            // 100 points.
            double factor = page.Width / image.PixelWidth;
            double height = image.PixelHeight * factor;

            // The header starts 50 points from the top, leaving the top band free for the date.
            gfx.DrawImage(image, 0, 50, page.Width, height);
        }

        void DrawFooter(PdfPage page, XGraphics gfx)
        {
            using XImage image = GetImageByName("PDF_print_Fussleiste_TELVIDEX.png");

            double factor = page.Width / image.PixelWidth;
            double height = image.PixelHeight * factor;

            // The footer's top is set at page height minus its scaled height, so it ends exactly
            // at the bottom edge.
            gfx.DrawImage(image, 0, (page.Height - height), page.Width, height);
        }

        void DrawDate(PdfPage page, XGraphics gfx)
        {
            // The date is right-aligned and vertically centered in the 50-point band above the
            // header, with 50 points of margin on each side.
            gfx.DrawString(DateTime.Now.ToString("dd.MM.yyyy"), 
                           fontText,
                           GetSolidBlackBrush(),
                           new XRect(50, 0, page.Width - 100, 50),
                           XStringFormats.CenterRight);
        }

        /// <summary>
        /// Every text on the pages goes through here and is drawn in black with a new brush for
        /// each call.
        /// </summary>
        void DrawString(XGraphics gfx, string s, XFont font, XRect rect, XStringFormat format)
        {
            gfx.DrawString(s, font, GetSolidBlackBrush(), rect, format);
        }

        /// <summary>
        /// Overload used by most rows; it anchors the text at the top-left of the rect.
        /// </summary>
        void DrawString(XGraphics gfx, string s, XFont font, XRect rect)
        {
            DrawString(gfx, s, font, rect, XStringFormats.TopLeft);
        }

        /// <summary>
        /// Reads an embedded resource whose name must be exactly the assembly name, a dot and the
        /// file name.
        /// </summary>
        XImage GetImageByName(string name)
        {
            string ns = typeof(PdfExportPage).GetTypeInfo().Assembly.GetName().Name;
            string path = ns + "." + name;

            // GetManifestResourceStream returns null when no resource has that name.
            using (System.IO.Stream stream = typeof(PdfExportPage).GetTypeInfo().Assembly.GetManifestResourceStream(path))
            {
                return XImage.FromStream(stream);
            }
        }

        XBrush GetSolidBlackBrush()
        {
            // The three-argument overload takes red, green and blue, so this is black.
            return new XSolidBrush(XColor.FromArgb(0, 0, 0));
        }

        #endregion
    }
}
