/*
 * Defines what an application must expose to the update code: its name, ID, assembly, icon, update
 * XML location and owning form. HashType lists the three hash algorithms that can be chosen.
 */
using Microsoft.Win32;
using EltaVia.Class;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GarreVex
{
    public interface ISharpUpdatable
    {
        // Basic application infos
        string ApplicationName { get; }

        string ApplicationID { get; }

        Assembly ApplicationAssembly { get; }

        Icon ApplicationIcon { get; }
        Uri UpdateXmlLocation { get; }
        Form Context { get; }
    }

    internal enum HashType
    {
        MD5,

        SHA1,

        SHA512
    }
}
