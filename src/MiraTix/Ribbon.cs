namespace MiraTix
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.ServiceModel;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Outlook;
    using MiraTix.DocumentService;

    /// <summary>
    /// The add-in's ribbon: Office casts it to IRibbonExtensibility and calls SaveAttachments from
    /// the attachment context menu.
    /// </summary>
    [ComVisible(true)]
    public class Ribbon : IRibbonExtensibility
    {
        private readonly IDocumentService documentService;

        public Ribbon(string documentServiceAddress)
        {
            documentService = new ChannelFactory<IDocumentService>(new BasicHttpBinding(), new EndpointAddress(documentServiceAddress)).CreateChannel();
        }

        public string GetCustomUI(string RibbonID)
        {
            using (var reader = new StreamReader(typeof(Ribbon).Assembly.GetManifestResourceStream("MiraTix.Ribbon.xml")))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Saves each selected attachment that is a file into the document folder under a new
        /// document number, and records a document for it.
        /// </summary>
        public void SaveAttachments(IRibbonControl control)
        {
            var parts = documentService.GetHpShareDirectoryParts();
            var folder = Path.Combine(parts.Root, parts.Folder);
            var documents = new List<Document>();
            foreach (Attachment attachment in (IEnumerable)control.Context)
            {
                if (attachment.Type != OlAttachmentType.olByValue)
                {
                    continue;
                }

                var number = documentService.GetNextDocumentNo(new GetNextDocumentNoRequest()).GetNextDocumentNoResult;
                var path = Path.Combine(folder, number + "_" + attachment.FileName);
                attachment.SaveAsFile(path);
                documents.Add(new Document { DocRefNo = number.ToString(), DocNo = number, FileName = path, Description = attachment.DisplayName });
            }

            documentService.Create(documents.ToArray());
        }
    }
}
