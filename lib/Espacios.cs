// Namespaces of the ERP that the screens import but from which they use no type.
namespace MdlSeguridad { }
namespace MdlEntidades { }
namespace MdlEntidades.Entidades { }
namespace MdlEntidades.Clases { }
namespace Modelo { }
namespace SOL_SEGUROS_CJABCO.Clases { }
namespace Utilidad_Base.Propiedades { }
namespace Common.Utilidades { }
namespace Utilidad.Controles.Calculo { }
