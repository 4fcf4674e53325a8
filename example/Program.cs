/*
 * Command-line demo that reads a semicolon CSV file with CsvReader, either as an incoming order
 * (import) or an outgoing delivery (export), then prints its header and each position, plus each
 * packaging row for an export.
 */
using Quatemex.GARMELIN.Models.EDI.SageCSV;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Export;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Import;

// Exactly two arguments are needed and the first must be import or export; anything else prints
// usage and exits with 1 before any file is read.
if (args.Length != 2 || args[0] is not ("import" or "export"))
{
    Console.Error.WriteLine("usage: dotnet run --project example -- import|export FILE");
    return 1;
}

var lines = File.ReadAllLines(args[1]);
if (args[0] == "import")
{
    var order = CsvReader.Read<CsvImport>(lines);
    Console.WriteLine($"Order {order.Header.SenderBestellNr} of {order.Header.Datum:yyyy-MM-dd}");
    foreach (var p in order.Positionen)
        Console.WriteLine($"  {p.PosNr}: {p.ProduktNrKaeufer} / {p.ProduktNrLieferant}, {p.BestellMenge} {p.BestellME}, due {p.LieferTermin:yyyy-MM-dd}");
}
else
{
    var delivery = CsvReader.Read<CsvExport>(lines);
    Console.WriteLine($"Delivery for order {delivery.Header.SenderBestellNr} of {delivery.Header.ZeitDatenexport:yyyy-MM-dd HH:mm}");
    foreach (var p in delivery.Positionen)
        Console.WriteLine($"  {p.Position}: {p.ArtNrEmpfaenger} / {p.ArtNrSender}, {p.Menge} {p.Einheit}, delivered {p.LieferDatum:yyyy-MM-dd}");
    foreach (var pm in delivery.Packmittel)
        Console.WriteLine($"  package of position {pm.Position}: {pm.AnzPackmittel} x {pm.MengeImPm} {pm.ME}");
}
return 0;
