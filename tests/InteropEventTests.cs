using System;
using System.Linq;
using Xunit;
using Word = TORMENEX.easyConverter4.Interop.Word;

namespace TORMENEX.SDK.Tests
{
    public class InteropEventTests
    {
        [Fact]
        public void Word4ProviderAdvisesASinkThatReachesTheHandler()
        {
            var container = new Container();
            var events = Providers.Make<Word._IPDF2WordEvents_Event>(container);

            events.OnPageStart += (page, count, file) => page == 2 && count == 5 && file == "in.pdf" ? Word.cnvResponse.CNV_CANCEL : Word.cnvResponse.CNV_CONTINUE;

            var point = container.Points[typeof(Word._IPDF2WordEvents).GUID];
            var sink = (Word._IPDF2WordEvents)point.Sinks.Values.Single();
            Assert.Equal(Word.cnvResponse.CNV_CANCEL, sink.OnPageStart(2, 5, "in.pdf"));
        }
    }
}
