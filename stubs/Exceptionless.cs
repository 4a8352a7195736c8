// Stand-in for the Exceptionless error-reporting client, which is a remote service: PdfRotate names
// its namespace and uses nothing in it.
namespace Exceptionless {
}
