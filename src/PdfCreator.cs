/*
 * Builds a landscape A4 PDF report of a device's input configuration, taken from the
 * DeviceConfiguration given to the constructor. The build method opens the document and adds one
 * chapter holding a seven-column table with a gray header row and one row per enabled input.
 * Disabled input numbers are listed after the table, then the document is closed, and each call
 * recreates the output file.
 */
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace com.braretec.SoftInstaller {
    /// <summary>
    /// Class that creates a PDF with the device input configuration
    /// </summary>
    class PdfCreator {
        /// <summary>
        /// Parameters
        /// </summary>
        private DeviceConfiguration conf;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="conf">Configuration</param>
        public PdfCreator(DeviceConfiguration conf) {
            this.conf = conf;
        }
        /// <summary>
        /// Build the PDF
        /// </summary>
        public void build() {
            Document document = new Document(PageSize.A4.Rotate(), 50f, 50f, 50f, 50f);
            // The report goes to the root of the current drive; under Mono with MONO_IOMAP=all
            // that is /HelloWorldMultiple.pdf.
            PdfWriter.GetInstance(document, new FileStream("\\HelloWorldMultiple.pdf", FileMode.Create));
            document.Open();
            
            Chapter chapter = new Chapter(new Paragraph("Configurazione Ingressi"), 1);

            // Relative widths: the name column is twice the others, so it gets 2 of 8 units, a
            // quarter of the page width.
            PdfPTable table = new PdfPTable(new float[] { 1, 2, 1, 1, 1, 1, 1 });
            table.SpacingBefore = 10f;
            table.SpacingAfter = 10f;

            PdfPCell headerCell;
            string[] headers = {"#", "NomeZona", "IN_SYS_ID", "Funzione", "Modo", "REMOTE_EXC_ID", "REMOTE_AUTOX_ID" };

            foreach (string header in headers) {
                headerCell = new PdfPCell();
                headerCell.BackgroundColor = BaseColor.LightGray;
                headerCell.Phrase = new Phrase(header);
                table.AddCell(headerCell);
            }
            // Marks the gray row as a header so it repeats on every page when the table spans
            // pages.
            table.HeaderRows = 1;

            // An input counts as disabled when its area array is null or empty; inputs 3 and 7
            // give "3, 7, " with a trailing separator.
            string disabledZones = "";
            foreach (INPUT input in conf.InputsConfiguration.Input) {
                if (input.IN_SYS_ID.Area == null) {
                    disabledZones += input.number + ", ";
                } else if (input.IN_SYS_ID.Area.Length == 0) {// Disabled
                    disabledZones += input.number + ", ";
                } else {
                    // Each enabled input adds exactly seven cells to match the seven widths; any
                    // other count shifts later cells into the wrong columns.
                    table.AddCell(input.number.ToString());
                    table.AddCell(input.IN_NAMES_ID);

                    // Areas are joined with commas, so {1, 4} becomes "1,4".
                    string areas = "";
                    if (input.IN_SYS_ID.Area != null) {
                        foreach (int item in input.IN_SYS_ID.Area) {
                            if (areas != "") areas += ",";
                            areas += item;
                        }
                    }

                    table.AddCell(areas);
                    table.AddCell(input.IN_FUNCTION_ID.ToString());
                    table.AddCell(input.IN_MODES_ID.ToString());

                    if (input.REMOTE_EXC_ID) table.AddCell("Y"); else table.AddCell("N");
                    if (input.REMOTE_AUTOX_ID) table.AddCell("Y"); else table.AddCell("N");
                }
            }
            table.WidthPercentage = 100;

            chapter.Add(table);

            chapter.Add(new Paragraph("Disabled zones"));
            chapter.Add(new Paragraph(disabledZones));


            document.Add(chapter);
            // Closing the document finishes writing the PDF; without it the file is left
            // incomplete.
            document.Close();
        }
    }
}
