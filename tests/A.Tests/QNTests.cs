using System.IO;
using System.Reflection;
using System.Xml;
using Xunit;

namespace A.Tests
{
    public class QNTests
    {
        // The element and attribute names are UQ's placeholders, since the real texts stay hidden. The dialogs
        // of GUI_CallBack_OpenCarnellCode are passed by calling the conversion it runs for each chosen file.
        [Fact]
        public void ConvertsAPluginFile()
        {
            XmlDocument input = new XmlDocument();
            input.LoadXml("<plugin><uq18275 uq2182='kept'>text</uq18275>"
                + "<uq4832 uq2182='speed' uq4791='0x10' uq15138='false' />"
                + "<uq18405 uq2182='flags' uq4791='0x14' uq15138='maybe' /></plugin>");
            string folder = Path.GetDirectoryName(Files.Temp("x")) + "/";
            MethodInfo dump = typeof(QN).GetMethod("GUI_DumpFunction", BindingFlags.NonPublic | BindingFlags.Instance);

            var error = Assert.Throws<TargetInvocationException>(() => dump.Invoke(new QN(), new object[] { input, "weapon", folder }));
            Assert.IsType<System.FormatException>(error.InnerException);

            input.DocumentElement.RemoveChild(input.DocumentElement.LastChild);
            dump.Invoke(new QN(), new object[] { input, "rifle", folder });
            XmlDocument output = new XmlDocument();
            output.Load(folder + "uq1128rifleuq17511");
            Assert.Equal("<uq18243><uq18256><uq18275 uq2182=\"kept\">text</uq18275></uq18256>"
                + "<uq19172 uq2182=\"speed\" uq4791=\"0x10\" uq15138=\"False\" /></uq18243>", output.DocumentElement.OuterXml);
        }
    }
}
