/*
 * Typed view of a confirmation-dialog context node: confirm and cancel invocations plus a
 * localized message.
 */
using System;
using UAManagedCore;

using DalteLin.CoreBase;

/// <summary>
/// This Guid matches ObjectTypes.ConfirmationDialogContext, tying the interface to that node type.
/// </summary>
[MapType(NamespaceUri = "ConfirmationDialogTutorial", Guid = "8be70b385fa6b0c193148c04d2961b0b")]
public interface ConfirmationDialogContext: IUAObject, IUANode
{
    MethodInvocation OnConfirm { get; }
    MethodInvocation OnCancel { get; }
    LocalizedText Message { get; set; }
    IUAVariable MessageVariable { get; }
}
