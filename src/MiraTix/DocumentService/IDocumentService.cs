namespace MiraTix.DocumentService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DocumentService.IDocumentService")]
    public interface IDocumentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetNextDocumentNo", ReplyAction="http://tempuri.org/IDocumentService/GetNextDocumentNoResponse")]
        GetNextDocumentNoResponse GetNextDocumentNo(GetNextDocumentNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetNextDocumentNo", ReplyAction="http://tempuri.org/IDocumentService/GetNextDocumentNoResponse")]
        System.Threading.Tasks.Task<GetNextDocumentNoResponse> GetNextDocumentNoAsync(GetNextDocumentNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetAllByFilter", ReplyAction="http://tempuri.org/IDocumentService/GetAllByFilterResponse")]
        MiraTix.DocumentService.Document[] GetAllByFilter(MiraTix.DocumentService.DocumentsManagerFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetAllByFilter", ReplyAction="http://tempuri.org/IDocumentService/GetAllByFilterResponse")]
        System.Threading.Tasks.Task<MiraTix.DocumentService.Document[]> GetAllByFilterAsync(MiraTix.DocumentService.DocumentsManagerFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetByFilter", ReplyAction="http://tempuri.org/IDocumentService/GetByFilterResponse")]
        MiraTix.DocumentService.Document GetByFilter(MiraTix.DocumentService.DocumentsManagerFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetByFilter", ReplyAction="http://tempuri.org/IDocumentService/GetByFilterResponse")]
        System.Threading.Tasks.Task<MiraTix.DocumentService.Document> GetByFilterAsync(MiraTix.DocumentService.DocumentsManagerFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetAll", ReplyAction="http://tempuri.org/IDocumentService/GetAllResponse")]
        MiraTix.DocumentService.Document[] GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetAll", ReplyAction="http://tempuri.org/IDocumentService/GetAllResponse")]
        System.Threading.Tasks.Task<MiraTix.DocumentService.Document[]> GetAllAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/Get", ReplyAction="http://tempuri.org/IDocumentService/GetResponse")]
        MiraTix.DocumentService.Document Get(string docRefNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/Get", ReplyAction="http://tempuri.org/IDocumentService/GetResponse")]
        System.Threading.Tasks.Task<MiraTix.DocumentService.Document> GetAsync(string docRefNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/Create", ReplyAction="http://tempuri.org/IDocumentService/CreateResponse")]
        void Create(MiraTix.DocumentService.Document[] documents);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/Create", ReplyAction="http://tempuri.org/IDocumentService/CreateResponse")]
        System.Threading.Tasks.Task CreateAsync(MiraTix.DocumentService.Document[] documents);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/Update", ReplyAction="http://tempuri.org/IDocumentService/UpdateResponse")]
        void Update(MiraTix.DocumentService.Document[] documents);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/Update", ReplyAction="http://tempuri.org/IDocumentService/UpdateResponse")]
        System.Threading.Tasks.Task UpdateAsync(MiraTix.DocumentService.Document[] documents);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/Delete", ReplyAction="http://tempuri.org/IDocumentService/DeleteResponse")]
        void Delete(MiraTix.DocumentService.Document[] documents);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/Delete", ReplyAction="http://tempuri.org/IDocumentService/DeleteResponse")]
        System.Threading.Tasks.Task DeleteAsync(MiraTix.DocumentService.Document[] documents);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetHpShareDirectoryParts", ReplyAction="http://tempuri.org/IDocumentService/GetHpShareDirectoryPartsResponse")]
        MiraTix.DocumentService.DocumentDirectoryParts GetHpShareDirectoryParts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetHpShareDirectoryParts", ReplyAction="http://tempuri.org/IDocumentService/GetHpShareDirectoryPartsResponse")]
        System.Threading.Tasks.Task<MiraTix.DocumentService.DocumentDirectoryParts> GetHpShareDirectoryPartsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CreatePropDocument", ReplyAction="http://tempuri.org/IDocumentService/CreatePropDocumentResponse")]
        string CreatePropDocument(int propNo, int docNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CreatePropDocument", ReplyAction="http://tempuri.org/IDocumentService/CreatePropDocumentResponse")]
        System.Threading.Tasks.Task<string> CreatePropDocumentAsync(int propNo, int docNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CreateAgreementDocument", ReplyAction="http://tempuri.org/IDocumentService/CreateAgreementDocumentResponse")]
        string CreateAgreementDocument(string agreementNo, int docNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CreateAgreementDocument", ReplyAction="http://tempuri.org/IDocumentService/CreateAgreementDocumentResponse")]
        System.Threading.Tasks.Task<string> CreateAgreementDocumentAsync(string agreementNo, int docNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ReplaceTagsInDocument", ReplyAction="http://tempuri.org/IDocumentService/ReplaceTagsInDocumentResponse")]
        void ReplaceTagsInDocument(MiraTix.DocumentService.TagReplaceOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ReplaceTagsInDocument", ReplyAction="http://tempuri.org/IDocumentService/ReplaceTagsInDocumentResponse")]
        System.Threading.Tasks.Task ReplaceTagsInDocumentAsync(MiraTix.DocumentService.TagReplaceOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CreateHeaderInDocument", ReplyAction="http://tempuri.org/IDocumentService/CreateHeaderInDocumentResponse")]
        void CreateHeaderInDocument(MiraTix.DocumentService.HeaderReplaceOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CreateHeaderInDocument", ReplyAction="http://tempuri.org/IDocumentService/CreateHeaderInDocumentResponse")]
        System.Threading.Tasks.Task CreateHeaderInDocumentAsync(MiraTix.DocumentService.HeaderReplaceOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CopyHeaderFromTemplate", ReplyAction="http://tempuri.org/IDocumentService/CopyHeaderFromTemplateResponse")]
        void CopyHeaderFromTemplate(MiraTix.DocumentService.HeaderReplaceOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CopyHeaderFromTemplate", ReplyAction="http://tempuri.org/IDocumentService/CopyHeaderFromTemplateResponse")]
        System.Threading.Tasks.Task CopyHeaderFromTemplateAsync(MiraTix.DocumentService.HeaderReplaceOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CopyFooterFromTemplate", ReplyAction="http://tempuri.org/IDocumentService/CopyFooterFromTemplateResponse")]
        void CopyFooterFromTemplate(MiraTix.DocumentService.FooterReplaceOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CopyFooterFromTemplate", ReplyAction="http://tempuri.org/IDocumentService/CopyFooterFromTemplateResponse")]
        System.Threading.Tasks.Task CopyFooterFromTemplateAsync(MiraTix.DocumentService.FooterReplaceOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ReplaceTagsInLocalDocument", ReplyAction="http://tempuri.org/IDocumentService/ReplaceTagsInLocalDocumentResponse")]
        void ReplaceTagsInLocalDocument(string source, string target, MiraTix.DocumentService.WordTag[] tags, bool searchTables);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ReplaceTagsInLocalDocument", ReplyAction="http://tempuri.org/IDocumentService/ReplaceTagsInLocalDocumentResponse")]
        System.Threading.Tasks.Task ReplaceTagsInLocalDocumentAsync(string source, string target, MiraTix.DocumentService.WordTag[] tags, bool searchTables);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/TestMethod", ReplyAction="http://tempuri.org/IDocumentService/TestMethodResponse")]
        void TestMethod(bool searchTables);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/TestMethod", ReplyAction="http://tempuri.org/IDocumentService/TestMethodResponse")]
        System.Threading.Tasks.Task TestMethodAsync(bool searchTables);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CreateNewDoc", ReplyAction="http://tempuri.org/IDocumentService/CreateNewDocResponse")]
        void CreateNewDoc(string[] paragraphList, string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CreateNewDoc", ReplyAction="http://tempuri.org/IDocumentService/CreateNewDocResponse")]
        System.Threading.Tasks.Task CreateNewDocAsync(string[] paragraphList, string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/SaveAllAgreementDiaryNotesAsWordDoc", ReplyAction="http://tempuri.org/IDocumentService/SaveAllAgreementDiaryNotesAsWordDocResponse")]
        void SaveAllAgreementDiaryNotesAsWordDoc(string savePath, string agrtNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/SaveAllAgreementDiaryNotesAsWordDoc", ReplyAction="http://tempuri.org/IDocumentService/SaveAllAgreementDiaryNotesAsWordDocResponse")]
        System.Threading.Tasks.Task SaveAllAgreementDiaryNotesAsWordDocAsync(string savePath, string agrtNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/SaveAllProposalDiaryNotesAsWordDoc", ReplyAction="http://tempuri.org/IDocumentService/SaveAllProposalDiaryNotesAsWordDocResponse")]
        void SaveAllProposalDiaryNotesAsWordDoc(string savePath, int propNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/SaveAllProposalDiaryNotesAsWordDoc", ReplyAction="http://tempuri.org/IDocumentService/SaveAllProposalDiaryNotesAsWordDocResponse")]
        System.Threading.Tasks.Task SaveAllProposalDiaryNotesAsWordDocAsync(string savePath, int propNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ConvertWordToHtml", ReplyAction="http://tempuri.org/IDocumentService/ConvertWordToHtmlResponse")]
        string ConvertWordToHtml(string inputPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ConvertWordToHtml", ReplyAction="http://tempuri.org/IDocumentService/ConvertWordToHtmlResponse")]
        System.Threading.Tasks.Task<string> ConvertWordToHtmlAsync(string inputPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ConvertHtmlToPdfBytes", ReplyAction="http://tempuri.org/IDocumentService/ConvertHtmlToPdfBytesResponse")]
        byte[] ConvertHtmlToPdfBytes(string html);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ConvertHtmlToPdfBytes", ReplyAction="http://tempuri.org/IDocumentService/ConvertHtmlToPdfBytesResponse")]
        System.Threading.Tasks.Task<byte[]> ConvertHtmlToPdfBytesAsync(string html);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ConvertWordToPdf", ReplyAction="http://tempuri.org/IDocumentService/ConvertWordToPdfResponse")]
        void ConvertWordToPdf(string inputPath, string output);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ConvertWordToPdf", ReplyAction="http://tempuri.org/IDocumentService/ConvertWordToPdfResponse")]
        System.Threading.Tasks.Task ConvertWordToPdfAsync(string inputPath, string output);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddHeaderToPdf_MiraDocExperimental", ReplyAction="http://tempuri.org/IDocumentService/AddHeaderToPdf_MiraDocExperimentalResponse")]
        void AddHeaderToPdf_MiraDocExperimental(string inputPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddHeaderToPdf_MiraDocExperimental", ReplyAction="http://tempuri.org/IDocumentService/AddHeaderToPdf_MiraDocExperimentalResponse")]
        System.Threading.Tasks.Task AddHeaderToPdf_MiraDocExperimentalAsync(string inputPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddMallardHeaderToPdfSimple", ReplyAction="http://tempuri.org/IDocumentService/AddMallardHeaderToPdfSimpleResponse")]
        void AddMallardHeaderToPdfSimple(string inputPath, string headerImagePath, bool applyToAllPages, System.Func<double> imageWidthTransform, System.Func<double> imageHeightTransform);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddMallardHeaderToPdfSimple", ReplyAction="http://tempuri.org/IDocumentService/AddMallardHeaderToPdfSimpleResponse")]
        System.Threading.Tasks.Task AddMallardHeaderToPdfSimpleAsync(string inputPath, string headerImagePath, bool applyToAllPages, System.Func<double> imageWidthTransform, System.Func<double> imageHeightTransform);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddMallardHeaderToPdf", ReplyAction="http://tempuri.org/IDocumentService/AddMallardHeaderToPdfResponse")]
        void AddMallardHeaderToPdf(string inputPath, string outputPath, string headerImagePath, System.Func<double> imageWidthTransform, System.Func<double> imageHeightTransform, double additionalTopMargin, int headerImageIndent, int addionalBottomPadding, bool applyToAllPages);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddMallardHeaderToPdf", ReplyAction="http://tempuri.org/IDocumentService/AddMallardHeaderToPdfResponse")]
        System.Threading.Tasks.Task AddMallardHeaderToPdfAsync(string inputPath, string outputPath, string headerImagePath, System.Func<double> imageWidthTransform, System.Func<double> imageHeightTransform, double additionalTopMargin, int headerImageIndent, int addionalBottomPadding, bool applyToAllPages);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddFooterToPdf", ReplyAction="http://tempuri.org/IDocumentService/AddFooterToPdfResponse")]
        void AddFooterToPdf(string inputPath, string outputPath, int additionalFooterPadding, bool applyToAllPages);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddFooterToPdf", ReplyAction="http://tempuri.org/IDocumentService/AddFooterToPdfResponse")]
        System.Threading.Tasks.Task AddFooterToPdfAsync(string inputPath, string outputPath, int additionalFooterPadding, bool applyToAllPages);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddHeaderAndFooterToPdfTest", ReplyAction="http://tempuri.org/IDocumentService/AddHeaderAndFooterToPdfTestResponse")]
        void AddHeaderAndFooterToPdfTest();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/AddHeaderAndFooterToPdfTest", ReplyAction="http://tempuri.org/IDocumentService/AddHeaderAndFooterToPdfTestResponse")]
        System.Threading.Tasks.Task AddHeaderAndFooterToPdfTestAsync();
    }
}
