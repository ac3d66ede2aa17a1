using System;

namespace Caldelia.Web.Api
{
  /// <summary>
  /// Exception class thrown when REST API errors.
  /// </summary>
  public class ApiException : Exception
  {
    /// <summary>
    /// Both go to Exception unchanged, so a null innerException leaves InnerException null.
    /// </summary>
    public ApiException(string message, Exception innerException) :
      base(message, innerException)
    {
    }
  }
}
