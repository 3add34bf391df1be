/*
 * Checks the document service contract end to end through the shared fixture's channel. It covers
 * record keeping (numbering, create, get, filter, update and delete) and the making and filling of
 * documents. Because the collection shares one server and its records, each test uses its own
 * reference, proposal and file names, and checks numbers relative to each other rather than fixed
 * values.
 */
namespace MiraTix.Tests
{
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using MiraTix.DocumentService;
    using Xunit;

    [Collection(nameof(DocumentServer))]
    public class DocumentServiceTests
    {
        private readonly DocumentServer server;

        public DocumentServiceTests(DocumentServer server)
        {
            this.server = server;
        }

        [Fact]
        public async Task KeepsDocumentRecords()
        {
            var service = server.Service;
            // Other tests may already have taken numbers, so only the step of one between
            // consecutive calls is checked.
            var number = service.GetNextDocumentNo(new GetNextDocumentNoRequest()).GetNextDocumentNoResult;
            Assert.Equal(number + 1, service.GetNextDocumentNo(new GetNextDocumentNoRequest()).GetNextDocumentNoResult);

            service.Create(new[]
            {
                new Document { DocRefNo = "R1", PropNo = 71, Description = "first" },
                new Document { DocRefNo = "R2", PropNo = 71, AgreementNo = "A71", Description = "second" },
            });
            Assert.Equal("first", service.Get("R1").Description);
            // A null AgreementNo matches any agreement, so both records match, in the order they
            // were created.
            Assert.Equal(new[] { "R1", "R2" }, service.GetAllByFilter(new DocumentsManagerFilter { PropNo = 71 }).Select(d => d.DocRefNo));
            Assert.Equal("R2", service.GetByFilter(new DocumentsManagerFilter { PropNo = 71, AgreementNo = "A71" }).DocRefNo);
            // AgreementNo fits but PropNo 72 does not, which shows that both fields must match.
            Assert.Null(service.GetByFilter(new DocumentsManagerFilter { PropNo = 72, AgreementNo = "A71" }));

            // Update swaps in the whole new record, so any field left unset here is lost rather
            // than merged.
            service.Update(new[] { new Document { DocRefNo = "R1", PropNo = 71, Description = "changed" } });
            Assert.Equal("changed", (await service.GetAsync("R1")).Description);

            // Delete matches on DocRefNo only, so a record holding just the key is enough.
            service.Delete(new[] { new Document { DocRefNo = "R2" } });
            Assert.Null(service.Get("R2"));
            Assert.Contains(service.GetAll(), d => d.DocRefNo == "R1");
        }

        [Fact]
        public void MakesAndFillsDocuments()
        {
            var service = server.Service;
            // This call both writes the file and records a Document whose FileName is the returned
            // path.
            var path = service.CreatePropDocument(73, 9);
            Assert.Equal(path, service.GetByFilter(new DocumentsManagerFilter { PropNo = 73 }).FileName);
            Assert.True(File.Exists(path));

            var source = Path.Combine(server.Share, "letter.doc");
            var target = Path.Combine(server.Share, "letter filled.doc");
            File.WriteAllText(source, "Dear [Name], about [Item]");
            service.ReplaceTagsInLocalDocument(source, target, new[] { new WordTag { Tag = "[Name]", Value = "Ann" }, new WordTag { Tag = "[Item]", Value = "proposal 73" } }, false);
            Assert.Equal("Dear Ann, about proposal 73", File.ReadAllText(target));
        }
    }
}
