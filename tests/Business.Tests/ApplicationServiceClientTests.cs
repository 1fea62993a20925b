using System.IO;
using System.Threading.Tasks;
using Lorsanix.Business.ApplicationMgmt;
using Xunit;

namespace Business.Tests
{
   /// <summary>The main window's update check and update download, through ApplicationServiceClient.</summary>
   public class ApplicationServiceClientTests : IClassFixture<UpdateServiceFixture>
   {
      readonly UpdateServiceFixture service;

      public ApplicationServiceClientTests(UpdateServiceFixture service) => this.service = service;

      [Fact]
      public async Task UpdateCheckFindsTheOfferedVersion()
      {
         var info = await new ApplicationServiceClient().GetApplicationInfoAsync(includeBetaVersion: false);

         Assert.Equal("2.5.0.0", info.Version);
         Assert.False(info.IsBeta);
      }

      [Fact]
      public async Task DownloadReturnsTheSetupAndReportsItsSize()
      {
         float lastRead = 0, lastTotal = 0;

         using (var stream = await new ApplicationServiceClient().DownloadApplicationAsync("2.5.0.0", (read, total) => { lastRead = read; lastTotal = total; }))
         using (var copy = new MemoryStream())
         {
            await stream.CopyToAsync(copy);
            Assert.Equal(service.Setup250, copy.ToArray());
         }
         // The last progress callback must report the whole file, with both bytes read and total
         // equal to the setup's length.
         Assert.Equal(service.Setup250.Length, lastRead);
         Assert.Equal(service.Setup250.Length, lastTotal);
      }
   }
}
