// FL, as YN calls it (A(map, tag)), with its other views, search and export, on a map whose tag holds its slice
// of each locale table (BF, read through DF.cml).
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace A.Tests
{
    public class StringListTests
    {
        static MB Map(out MB.JB tag)
        {
            var m = new MapImage(6);
            int meta = m.Tag("unic", "ui\\strings", 96);
            m.Int(meta + 8, 1, 2); // category B: from 1, two strings
            m.String("alpha"); m.String("beta"); m.String("gamma");
            m.Locales.Add(new[] { "a0", "a1" });
            m.Locales.Add(new[] { "hello world", "big world", "small\r\nworld", "tiny" });
            MB map = new MB(m.Save(Reflect.Temp(".lst")));
            tag = map.en[0];
            return map;
        }

        static string[] Shown(FL list)
        {
            return Reflect.Field<ListView>(list, "stringList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ListsAllStringsOneCategoryAndATagsSlice()
        {
            MB map = Map(out MB.JB tag);
            var list = new FL();
            list.A(map);
            Assert.Equal(new[] { "alpha", "beta", "gamma" }, Shown(list));
            list.A(map, TN.B);
            Assert.Equal(4, Shown(list).Length);
            list.A(map, tag, TN.B);
            Assert.Equal(new[] { "big world", "small\r\nworld" }, Shown(list));
            Assert.Equal(Shown(list), FL.cmq(map, tag, TN.B));
            list.A(map, TN.E); // a category the map has no table for
            Assert.Empty(Shown(list));
        }

        [Fact]
        public void SearchKeepsStringsHoldingEveryWord()
        {
            MB map = Map(out MB.JB tag);
            var list = new FL();
            list.A(map, TN.B);
            Reflect.Field<TextBox>(list, "searchBox").Text = "WORLD big";
            Assert.Equal(new[] { "big world" }, Shown(list));
            Reflect.Field<TextBox>(list, "searchBox").Text = " big"; // an empty first word is skipped
            Assert.Equal(new[] { "big world" }, Shown(list));
            Reflect.Field<TextBox>(list, "searchBox").Text = "";
            Assert.Equal(4, Shown(list).Length);

            list.A(map); // all strings again, after a category was shown
            Reflect.Field<TextBox>(list, "searchBox").Text = "a";
            Reflect.Field<TextBox>(list, "searchBox").Text = "";
            Assert.Equal(new[] { "alpha", "beta", "gamma" }, Shown(list));
        }

        [Fact]
        public void ExportWritesATagsSliceToATextFile()
        {
            MB map = Map(out MB.JB tag);
            string path = Path.Combine(Reflect.Temp(""), "strings");
            FL.A(path, map, tag, TN.B);
            string text = File.ReadAllText(path + UQ.A(15997));
            Assert.Equal(2, text.Split(new[] { UQ.A(15956) }, System.StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.Contains("big world", text);
        }
    }
}
