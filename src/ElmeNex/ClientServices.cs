/*
 * Answers whether unsaved data exists: hasUnsavedData returns false on every call.
 */
using MySql.Data;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    class ClientServices
    {
        public bool hasUnsavedData()
        {
            return false;
        }
    }
}
