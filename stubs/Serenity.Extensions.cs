// Stand-in for the Serenity.Extensions namespace, which no package registry here serves.
// FrmGhanapropertycentreComSetting.TextValues.cs names it in a using directive and calls nothing in it.
namespace Serenity.Extensions
{
}
