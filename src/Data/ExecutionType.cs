/*
 * Lists three execution kinds, valued 0, 1 and 2 in declaration order.
 */
namespace Selteto.Xml.Data {
  internal enum ExecutionType {
    NonQuery,
    Query,
    Scalar
  }
}
