namespace MiraTix.Tests
{
    using System.IO;
    using System.Linq;
    using System.Text;
    using Xunit;

    [Collection(nameof(DocumentServer))]
    public class RibbonTests
    {
        private readonly DocumentServer server;

        public RibbonTests(DocumentServer server)
        {
            this.server = server;
        }

        [Fact]
        public void SavesTheSelectedFileAttachmentsAsDocuments()
        {
            var ribbon = new Ribbon(server.Address);
            // Click finds the callback by reflection, so the ribbon XML must name SaveAttachments.
            Assert.Contains("onAction=\"SaveAttachments\"", ribbon.GetCustomUI("Microsoft.Outlook.Explorer"));

            Outlook.ComObject.Click(ribbon, "SaveAttachments", new[]
            {
                new Outlook.Attachment { DisplayName = "Offer", FileName = "offer.txt", Content = Encoding.UTF8.GetBytes("offer") },
                new Outlook.Attachment { DisplayName = "Link", FileName = "link.txt", Type = "olByReference", Content = Encoding.UTF8.GetBytes("link") },
                new Outlook.Attachment { DisplayName = "Terms", FileName = "terms.txt", Content = Encoding.UTF8.GetBytes("terms") },
            });

            var folder = Path.Combine(server.Share, "Documents");
            // The server is shared with other tests, so only records with these descriptions are
            // picked.
            var saved = server.Service.GetAll().Where(d => new[] { "Offer", "Link", "Terms" }.Contains(d.Description)).ToArray();
            Assert.Equal(new[] { "Offer", "Terms" }, saved.Select(d => d.Description));
            // The expected names come from the records' numbers, because the counter depends on
            // earlier calls. Each file is saved as number_filename.
            Assert.Equal(new[] { Path.Combine(folder, saved[0].DocNo + "_offer.txt"), Path.Combine(folder, saved[1].DocNo + "_terms.txt") }, saved.Select(d => d.FileName));
            Assert.Equal(new[] { "offer", "terms" }, saved.Select(d => File.ReadAllText(d.FileName)));
            // The by-reference attachment must leave no file behind.
            Assert.DoesNotContain(Directory.GetFiles(folder), f => f.EndsWith("link.txt"));
        }
    }
}
