/*
 * Declares an empty class that has no fields, properties or methods.
 */
using Newtonsoft.Json;
using System.Net.Http;

namespace Dravonix.Desktop.API
{
    class AuthanticationToken
    {
    }
}
