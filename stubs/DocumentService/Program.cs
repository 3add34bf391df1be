// Stand-in for the document server, which can't be had here. It hosts the add-in's own
// IDocumentService contract, keeps document records in memory and files in a share folder, and
// treats every document, Word or PDF, as plain text: it renders nothing.
// Run under Mono: mono DocumentService.exe <address> <share folder>
namespace DocumentService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Threading.Tasks;
    using MiraTix.DocumentService;

    public static class Program
    {
        public static void Main(string[] args)
        {
            var host = new ServiceHost(new DocumentServer(args[1]), new Uri(args[0]));
            host.AddServiceEndpoint(typeof(IDocumentService), new BasicHttpBinding(), "").EndpointBehaviors.Add(new CallPrinter());
            host.Open();
            Console.WriteLine("Serving " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }

    // Prints one line for each call the server serves.
    public class CallPrinter : IEndpointBehavior, IDispatchMessageInspector
    {
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            Console.WriteLine(request.Headers.Action);
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) =>
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }

        public void Validate(ServiceEndpoint endpoint) { }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class DocumentServer : IDocumentService
    {
        private readonly string share;
        private readonly List<Document> documents = new List<Document>();
        private int lastDocumentNo;

        public DocumentServer(string share)
        {
            this.share = Path.GetFullPath(share);
        }

        private string DocumentFolder => Directory.CreateDirectory(Path.Combine(share, "Documents")).FullName;

        // The Task forms return their sync result.
        private static Task Done(Action operation)
        {
            operation();
            return Task.CompletedTask;
        }

        // Writes output: the header line, if any, then the input's lines, then the footer line, if any.
        private static void Frame(string input, string output, string header, string footer) =>
            File.WriteAllLines(output, new[] { header }.Concat(File.ReadAllLines(input)).Concat(new[] { footer }).Where(line => line != null));

        private static string HeaderLine(string headerImagePath) =>
            headerImagePath == null ? "Header" : "Header: " + headerImagePath;

        private string StoreDocument(Document document, string fileName, string text)
        {
            document.FileName = Path.Combine(DocumentFolder, fileName);
            document.Description = text;
            File.WriteAllText(document.FileName, text);
            documents.Add(document);
            return document.FileName;
        }

        public GetNextDocumentNoResponse GetNextDocumentNo(GetNextDocumentNoRequest request) =>
            new GetNextDocumentNoResponse { GetNextDocumentNoResult = ++lastDocumentNo };

        public Task<GetNextDocumentNoResponse> GetNextDocumentNoAsync(GetNextDocumentNoRequest request) => Task.FromResult(GetNextDocumentNo(request));

        public Document[] GetAllByFilter(DocumentsManagerFilter filter) =>
            documents.Where(d => (filter.PropNo == 0 || d.PropNo == filter.PropNo) && (filter.AgreementNo == null || d.AgreementNo == filter.AgreementNo)).ToArray();

        public Task<Document[]> GetAllByFilterAsync(DocumentsManagerFilter filter) => Task.FromResult(GetAllByFilter(filter));

        public Document GetByFilter(DocumentsManagerFilter filter) => GetAllByFilter(filter).FirstOrDefault();

        public Task<Document> GetByFilterAsync(DocumentsManagerFilter filter) => Task.FromResult(GetByFilter(filter));

        public Document[] GetAll() => documents.ToArray();

        public Task<Document[]> GetAllAsync() => Task.FromResult(GetAll());

        public Document Get(string docRefNo) => documents.Find(d => d.DocRefNo == docRefNo);

        public Task<Document> GetAsync(string docRefNo) => Task.FromResult(Get(docRefNo));

        public void Create(Document[] documents) => this.documents.AddRange(documents);

        public Task CreateAsync(Document[] documents) => Done(() => Create(documents));

        public void Update(Document[] documents)
        {
            foreach (var document in documents)
                this.documents[this.documents.FindIndex(d => d.DocRefNo == document.DocRefNo)] = document;
        }

        public Task UpdateAsync(Document[] documents) => Done(() => Update(documents));

        public void Delete(Document[] documents) =>
            this.documents.RemoveAll(d => documents.Any(deleted => deleted.DocRefNo == d.DocRefNo));

        public Task DeleteAsync(Document[] documents) => Done(() => Delete(documents));

        public DocumentDirectoryParts GetHpShareDirectoryParts() =>
            new DocumentDirectoryParts { Root = share, Folder = Path.GetFileName(DocumentFolder) };

        public Task<DocumentDirectoryParts> GetHpShareDirectoryPartsAsync() => Task.FromResult(GetHpShareDirectoryParts());

        public string CreatePropDocument(int propNo, int docNo) =>
            StoreDocument(new Document { DocRefNo = docNo.ToString(), DocNo = docNo, PropNo = propNo }, $"Proposal_{propNo}_{docNo}.doc", $"Proposal {propNo}, document {docNo}");

        public Task<string> CreatePropDocumentAsync(int propNo, int docNo) => Task.FromResult(CreatePropDocument(propNo, docNo));

        public string CreateAgreementDocument(string agreementNo, int docNo) =>
            StoreDocument(new Document { DocRefNo = docNo.ToString(), DocNo = docNo, AgreementNo = agreementNo }, $"Agreement_{agreementNo}_{docNo}.doc", $"Agreement {agreementNo}, document {docNo}");

        public Task<string> CreateAgreementDocumentAsync(string agreementNo, int docNo) => Task.FromResult(CreateAgreementDocument(agreementNo, docNo));

        public void ReplaceTagsInDocument(TagReplaceOptions options) =>
            ReplaceTagsInLocalDocument(options.Source, options.Target, options.Tags, options.SearchTables);

        public Task ReplaceTagsInDocumentAsync(TagReplaceOptions options) => Done(() => ReplaceTagsInDocument(options));

        public void CreateHeaderInDocument(HeaderReplaceOptions options) => Frame(options.Source, options.Target, options.Text, null);

        public Task CreateHeaderInDocumentAsync(HeaderReplaceOptions options) => Done(() => CreateHeaderInDocument(options));

        public void CopyHeaderFromTemplate(HeaderReplaceOptions options) =>
            Frame(options.Source, options.Target, File.ReadAllLines(options.Template).First(), null);

        public Task CopyHeaderFromTemplateAsync(HeaderReplaceOptions options) => Done(() => CopyHeaderFromTemplate(options));

        public void CopyFooterFromTemplate(FooterReplaceOptions options) =>
            Frame(options.Source, options.Target, null, File.ReadAllLines(options.Template).Last());

        public Task CopyFooterFromTemplateAsync(FooterReplaceOptions options) => Done(() => CopyFooterFromTemplate(options));

        // A plain text document has no tables, so searchTables changes nothing.
        public void ReplaceTagsInLocalDocument(string source, string target, WordTag[] tags, bool searchTables) =>
            File.WriteAllText(target, tags.Aggregate(File.ReadAllText(source), (text, tag) => text.Replace(tag.Tag, tag.Value)));

        public Task ReplaceTagsInLocalDocumentAsync(string source, string target, WordTag[] tags, bool searchTables) =>
            Done(() => ReplaceTagsInLocalDocument(source, target, tags, searchTables));

        public void TestMethod(bool searchTables)
        {
            var source = Path.Combine(share, "TestMethod.doc");
            File.WriteAllText(source, "Dear [Name],");
            ReplaceTagsInLocalDocument(source, Path.Combine(share, "TestMethodResult.doc"), new[] { new WordTag { Tag = "[Name]", Value = "Test" } }, searchTables);
        }

        public Task TestMethodAsync(bool searchTables) => Done(() => TestMethod(searchTables));

        public void CreateNewDoc(string[] paragraphList, string filePath) => File.WriteAllLines(filePath, paragraphList);

        public Task CreateNewDocAsync(string[] paragraphList, string filePath) => Done(() => CreateNewDoc(paragraphList, filePath));

        public void SaveAllAgreementDiaryNotesAsWordDoc(string savePath, string agrtNo) =>
            File.WriteAllLines(savePath, new[] { "Agreement " + agrtNo }.Concat(GetAllByFilter(new DocumentsManagerFilter { AgreementNo = agrtNo }).Select(d => d.Description)));

        public Task SaveAllAgreementDiaryNotesAsWordDocAsync(string savePath, string agrtNo) =>
            Done(() => SaveAllAgreementDiaryNotesAsWordDoc(savePath, agrtNo));

        public void SaveAllProposalDiaryNotesAsWordDoc(string savePath, int propNo) =>
            File.WriteAllLines(savePath, new[] { "Proposal " + propNo }.Concat(GetAllByFilter(new DocumentsManagerFilter { PropNo = propNo }).Select(d => d.Description)));

        public Task SaveAllProposalDiaryNotesAsWordDocAsync(string savePath, int propNo) =>
            Done(() => SaveAllProposalDiaryNotesAsWordDoc(savePath, propNo));

        public string ConvertWordToHtml(string inputPath) =>
            string.Concat(File.ReadAllLines(inputPath).Select(line => "<p>" + WebUtility.HtmlEncode(line) + "</p>"));

        public Task<string> ConvertWordToHtmlAsync(string inputPath) => Task.FromResult(ConvertWordToHtml(inputPath));

        public byte[] ConvertHtmlToPdfBytes(string html) => Encoding.UTF8.GetBytes(WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")));

        public Task<byte[]> ConvertHtmlToPdfBytesAsync(string html) => Task.FromResult(ConvertHtmlToPdfBytes(html));

        public void ConvertWordToPdf(string inputPath, string output) => File.Copy(inputPath, output, true);

        public Task ConvertWordToPdfAsync(string inputPath, string output) => Done(() => ConvertWordToPdf(inputPath, output));

        public void AddHeaderToPdf_MiraDocExperimental(string inputPath) => Frame(inputPath, inputPath, HeaderLine(null), null);

        public Task AddHeaderToPdf_MiraDocExperimentalAsync(string inputPath) => Done(() => AddHeaderToPdf_MiraDocExperimental(inputPath));

        // The two transforms can't cross the wire: callers pass null, and they are ignored here.
        public void AddMallardHeaderToPdfSimple(string inputPath, string headerImagePath, bool applyToAllPages, Func<double> imageWidthTransform, Func<double> imageHeightTransform) =>
            Frame(inputPath, inputPath, HeaderLine(headerImagePath), null);

        public Task AddMallardHeaderToPdfSimpleAsync(string inputPath, string headerImagePath, bool applyToAllPages, Func<double> imageWidthTransform, Func<double> imageHeightTransform) =>
            Done(() => AddMallardHeaderToPdfSimple(inputPath, headerImagePath, applyToAllPages, imageWidthTransform, imageHeightTransform));

        public void AddMallardHeaderToPdf(string inputPath, string outputPath, string headerImagePath, Func<double> imageWidthTransform, Func<double> imageHeightTransform, double additionalTopMargin, int headerImageIndent, int addionalBottomPadding, bool applyToAllPages) =>
            Frame(inputPath, outputPath, HeaderLine(headerImagePath), null);

        public Task AddMallardHeaderToPdfAsync(string inputPath, string outputPath, string headerImagePath, Func<double> imageWidthTransform, Func<double> imageHeightTransform, double additionalTopMargin, int headerImageIndent, int addionalBottomPadding, bool applyToAllPages) =>
            Done(() => AddMallardHeaderToPdf(inputPath, outputPath, headerImagePath, imageWidthTransform, imageHeightTransform, additionalTopMargin, headerImageIndent, addionalBottomPadding, applyToAllPages));

        public void AddFooterToPdf(string inputPath, string outputPath, int additionalFooterPadding, bool applyToAllPages) =>
            Frame(inputPath, outputPath, null, "Footer");

        public Task AddFooterToPdfAsync(string inputPath, string outputPath, int additionalFooterPadding, bool applyToAllPages) =>
            Done(() => AddFooterToPdf(inputPath, outputPath, additionalFooterPadding, applyToAllPages));

        public void AddHeaderAndFooterToPdfTest()
        {
            var path = Path.Combine(share, "HeaderAndFooterTest.pdf");
            File.WriteAllText(path, "Sample text");
            AddHeaderToPdf_MiraDocExperimental(path);
            AddFooterToPdf(path, path, 0, true);
        }

        public Task AddHeaderAndFooterToPdfTestAsync() => Done(AddHeaderAndFooterToPdfTest);
    }
}
