// Namespaces that files of this library import although none of the types they use lives there.

namespace Model
{
}

namespace Infrastructure.Model
{
}

namespace DalvoLia.ServiceProxies
{
}
