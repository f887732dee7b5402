using System.Data;
using System.Linq;
using App.Text;

namespace CBTClientB
{
    // Counts the rows of one search that belong to each name.
    public class RecordCounter
    {
        public DataTable Table { get; set; }

        public string BuildCountMessage(string name)
        {
            int count = Table.AsEnumerable().Count(row => DelegateCache.Instance.GetNameField(row) == name);
            return name + StringTable.GetString219() + count;
        }
    }
}
