// Stand-in for the outside library Microsoft.SmallBasic.Library, with only the members the program calls;
// its text window is the console.
namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        private string text;
        private System.Collections.Generic.Dictionary<string, Primitive> items;

        public static implicit operator Primitive(string text) {
            return new Primitive { text = text };
        }

        /// <summary>
        /// This stub always joins the two texts, unlike Small Basic, which adds them when both are
        /// numbers.
        /// </summary>
        public static Primitive operator +(Primitive left, Primitive right) {
            return left.ToString() + right.ToString();
        }

        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index) {
            var items = new System.Collections.Generic.Dictionary<string, Primitive>(System.StringComparer.OrdinalIgnoreCase);
            if (array.items != null) {
                foreach (var item in array.items) {
                    items[item.Key] = item.Value;
                }
            }
            items[index.ToString()] = value;
            return new Primitive { items = items };
        }

        public static Primitive GetArrayValue(Primitive array, Primitive index) {
            // An array that was never set has null items here and throws, where Small Basic gives
            // empty text.
            array.items.TryGetValue(index.ToString(), out var value);
            return value;
        }

        public override string ToString() {
            return text ?? "";
        }
    }

    public static class TextWindow {
        public static void Write(Primitive data) {
            System.Console.Write(data);
        }

        public static void WriteLine(Primitive data) {
            System.Console.WriteLine(data);
        }

        public static Primitive Read() {
            return System.Console.ReadLine();
        }

        public static void PauseIfVisible() {
            if (!System.Console.IsInputRedirected) {
                System.Console.WriteLine("Press any key to continue...");
                System.Console.ReadKey(true);
            }
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        public static void BeginProgram() {
            // The console needs nothing to start.
        }

        public static void EndProgram() {
            // The console needs nothing to end.
        }
    }
}
