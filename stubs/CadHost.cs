// Stand-ins for the CAD host's native types that CBomEditAssistant holds pointers to: the host's
// part-list definition tool and its container of BOM documents. The CAD program is not here, so
// they are empty unmanaged structs that only let DlgGeneric_BOM compile.
public struct CTyBomDefTool
{
}

namespace std
{
    public struct cl
    {
    }
}
