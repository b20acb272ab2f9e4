/*
 * Declares three plain enumerations whose members take implicit values starting at zero.
 */
using System;
using System.Data.Linq;
using System.Windows.Forms;

namespace BSyncSetup.core
{
    /// <summary>
    /// An unassigned Action field defaults to Get, its first member.
    /// </summary>
    public enum Action
    {
        Get,
        Set
    }

    public enum ServiceType
    {
        RamJobStore,
        DataBaseJobStore
    }

    public enum TypeConfig
    {
        Table,
        Clifor,
        Other
    }
}
