/*
 * Holds one synchronization setting as a key, a text value and a TypeConfig kind.
 */
using System;

namespace BSyncSetup.core
{
    public class SyncConfig
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public TypeConfig Type { get; set; }
    }
}
