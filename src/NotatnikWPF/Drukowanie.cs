/*
 * Prints plain text through the standard WPF print dialog. The string overload splits the text
 * into lines and tidies them, then hands them to the array overload. Only if the user confirms the
 * dialog does it build a FlowDocument with one paragraph per line, sized to the printer's
 * printable width, and send its paginator to the printer.
 */
using System;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows;

public static class Drukowanie
{
    private static FlowDocument twórzDokument(string[] lines, double pageWidth)
    {
        var document = new System.Windows.Documents.FlowDocument();
        document.Background = Brushes.White;
        document.Foreground = Brushes.Black;
        document.FontFamily = new FontFamily("Calibri");
        document.FontStyle = FontStyles.Normal;
        document.FontWeight = FontWeights.Bold;
        document.FontSize = 20;
        document.ColumnGap = 0;
        // Setting the column width to the printable width with no gap keeps the text in a single
        // column per page instead of several narrower ones.
        document.ColumnWidth = pageWidth;

        foreach(string line in lines)
        {
            var paragraph = new System.Windows.Documents.Paragraph(new System.Windows.Documents.Run(line));
            document.Blocks.Add(paragraph);
        }

        return document;
    }

    public static void PrintText(string[] lines)
    {
        PrintDialog printDialog = new System.Windows.Controls.PrintDialog();

        // ShowDialog returns a nullable bool, and only true means the user confirmed; cancelling
        // prints nothing.
        if (printDialog.ShowDialog() == true)
        {
            var document = twórzDokument(lines, printDialog.PrintableAreaWidth);
            printDialog.PrintDocument(((IDocumentPaginatorSource)document).DocumentPaginator, document.Name);
        }

    }
    public static void PrintText(string tekst)
    {
        var tekst_po_rządkach = tekst.Split('\n');
        for(int i = 0; i < tekst_po_rządkach.Length; i++)
        {
            // Splitting on '\n' alone leaves the '\r' from Windows line endings, so "ab \r" is
            // trimmed here to "ab".
            tekst_po_rządkach[i] = tekst_po_rządkach[i].TrimEnd(new[] { '\r', ' ' });
        }
        PrintText(tekst_po_rządkach);
    }
}
