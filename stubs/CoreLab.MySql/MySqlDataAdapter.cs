// Stand-in for CoreLab.MySql (an old commercial MySQL provider that no registry serves).
// src/ only constructs this adapter and never uses it, so it is a plain DbDataAdapter.
using System.Data.Common;

namespace CoreLab.MySql
{
    public class MySqlDataAdapter : DbDataAdapter
    {
    }
}
