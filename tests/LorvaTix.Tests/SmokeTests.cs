using LorvaTix.Models.Entitys;
using System.Collections.Generic;
using Xunit;

namespace LorvaTix.Tests
{
    public class MeasureTests
    {
        [Fact]
        public void MeasureStandard_AddsNamedStandardWithTheReading()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                TestHost.SetReadings("52.3 91.6 96.0");
                var form = TestHost.OpenMain();
                TestHost.Call(form, "ToolMeasureStandard_ItemClick", null, null);
                var list = TestHost.Field<List<ViewMeasureData>>(form, "MeasureDataList");
                TestHost.WaitFor(() => list.Count == 1);
                Assert.Equal(91.6f, list[0].Gloss_60, 1);
                form.Dispose();
            });
        }
    }
}
