// Does Outlook's part for the add-in's ribbon: shows its context menu, then saves the given files
// as if they were the selected attachments of a mail.
// Usage: dotnet run --project example -- <document service address> <file>...
using System;
using System.IO;
using System.Linq;

var ribbon = new MiraTix.Ribbon(args[0]);
Console.WriteLine(ribbon.GetCustomUI("Microsoft.Outlook.Explorer"));
Outlook.ComObject.Click(ribbon, "SaveAttachments", args.Skip(1).Select(path => new Outlook.Attachment { DisplayName = Path.GetFileName(path), FileName = Path.GetFileName(path), Content = File.ReadAllBytes(path) }));
