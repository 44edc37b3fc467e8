// Stand-in for the dealer's catalog service: implements the app's own ISyraFen over a small data
// file (data.xml). Only the operations that the app calls are computed; the others are not served.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using tempuri.org;

namespace SyraFen
{
    /// <summary>
    /// Answers the app's catalog calls from one XML file loaded in the constructor, with png
    /// elements decoded from base64 into images keyed by name. Map fills a data contract by
    /// reflection, setting each property from the attribute or child element of the same name and
    /// building lists item by item from the list's element type. Value converts the text, and a
    /// byte[] property takes the image of that name. Queries filter rows by comparing an
    /// attribute's text with the request value, and each car is joined to its model and the model
    /// to its brand name. One instance serves all calls concurrently and only reads its data after
    /// construction.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Catalog : ISyraFen
    {
        readonly XElement data;
        readonly Dictionary<string, byte[]> images;

        public Catalog(string dataFile)
        {
            data = XDocument.Load(dataFile).Root;
            images = data.Elements("png").ToDictionary(p => (string)p.Attribute("name"), p => Convert.FromBase64String((string)p.Attribute("data")));
        }

        /// <summary>A data contract filled from an element: attributes and children named as its members.</summary>
        object Map(Type type, XElement element)
        {
            var result = Activator.CreateInstance(type);
            foreach (var attribute in element.Attributes())
            {
                var property = type.GetProperty(attribute.Name.LocalName);
                if (property != null)
                    property.SetValue(result, Value(property.PropertyType, attribute.Value));
            }
            foreach (var child in element.Elements())
            {
                var property = type.GetProperty(child.Name.LocalName);
                if (property == null)
                    continue;
                if (typeof(IList).IsAssignableFrom(property.PropertyType))
                {
                    var list = (IList)Activator.CreateInstance(property.PropertyType);
                    foreach (var item in child.Elements())
                        list.Add(Map(property.PropertyType.GetGenericArguments()[0], item));
                    property.SetValue(result, list);
                }
                else
                    property.SetValue(result, Map(property.PropertyType, child));
            }
            return result;
        }

        object Value(Type type, string text)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(byte[]))
                return images[text];
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        T Map<T>(XElement element) { return (T)Map(typeof(T), element); }

        IEnumerable<XElement> Rows(string kind, string link = null, object value = null)
        {
            return data.Elements(kind).Where(e => link == null || (string)e.Attribute(link) == value.ToString());
        }

        XElement ModelRow(string id) { return Rows("model", "EntityId", id).Single(); }

        ModelDC Model(string id)
        {
            var row = ModelRow(id);
            var model = Map<ModelDC>(row);
            model.BrandName = (string)Rows("brand", "EntityId", (string)row.Attribute("brand")).Single().Attribute("BrandName");
            return model;
        }

        int BrandOf(XElement car) { return (int)ModelRow((string)car.Attribute("model")).Attribute("brand"); }

        CarDC Car(XElement car)
        {
            var result = Map<CarDC>(car);
            result.Model = Model((string)car.Attribute("model"));
            return result;
        }

        IEnumerable<XElement> Cars(CarStatusEnumDC status) { return Rows("car", "status", status); }

        /// <summary>The price bands of the search: under 10000, 10000-15000, 15000-20000, over 20000.</summary>
        static bool InBand(decimal price, PriceValueEnumDC? band)
        {
            switch (band)
            {
                case PriceValueEnumDC.LessThan10: return price < 10000;
                case PriceValueEnumDC.From10To15: return price >= 10000 && price < 15000;
                case PriceValueEnumDC.From15To20: return price >= 15000 && price < 20000;
                case PriceValueEnumDC.MoreThan20: return price >= 20000;
                default: return true;
            }
        }

        List<CarDC> Search(CarStatusEnumDC status, int brandId, PriceValueEnumDC? band)
        {
            return Cars(status).Where(c => BrandOf(c) == brandId && InBand((decimal)c.Attribute("Price"), band)).Select(Car).ToList();
        }

        public CarSearchUsedCarResponse CarSearchUsedCar(CarSearchUsedCarRequest request)
        {
            return new CarSearchUsedCarResponse(Search(CarStatusEnumDC.UsedCar, request.brandId, request.priceValue));
        }

        public CarSearchTestCarResponse CarSearchTestCar(CarSearchTestCarRequest request)
        {
            return new CarSearchTestCarResponse(Search(CarStatusEnumDC.TestCar, request.brandId, request.priceValue));
        }

        public CarByIdResponse CarById(CarByIdRequest request)
        {
            return new CarByIdResponse(Rows("car", "EntityId", request.carId).Select(Car).SingleOrDefault());
        }

        public CarGetNewCarByModelIdResponse CarGetNewCarByModelId(CarGetNewCarByModelIdRequest request)
        {
            return new CarGetNewCarByModelIdResponse(Cars(CarStatusEnumDC.NewCar)
                .Where(c => (int)c.Attribute("model") == request.modelId).Select(Car).ToList());
        }

        /// <summary>The models of the brand that have new cars.</summary>
        public ModelGetForNewCarByBrandIdResponse ModelGetForNewCarByBrandId(ModelGetForNewCarByBrandIdRequest request)
        {
            return new ModelGetForNewCarByBrandIdResponse(Cars(CarStatusEnumDC.NewCar).Where(c => BrandOf(c) == request.brandId)
                .Select(c => (string)c.Attribute("model")).Distinct().Select(Model).ToList());
        }

        /// <summary>The brands that have cars of the status.</summary>
        public BrandGetForCarStatusResponse BrandGetForCarStatus(BrandGetForCarStatusRequest request)
        {
            var brands = Cars(request.carStatus).Select(BrandOf).Distinct().ToList();
            return new BrandGetForCarStatusResponse(Rows("brand").Where(b => brands.Contains((int)b.Attribute("EntityId")))
                .Select(Map<BrandDC>).ToList());
        }

        public PersonGetByIdResponse PersonGetById(PersonGetByIdRequest request)
        {
            return new PersonGetByIdResponse(Rows("person", "EntityId", request.id).Select(Map<PersonDC>).SingleOrDefault());
        }

        public PersonGetByLocationResponse PersonGetByLocation(PersonGetByLocationRequest request)
        {
            return new PersonGetByLocationResponse(Rows("person", "location", request.LocationId).Select(Map<PersonDC>).ToList());
        }

        public PersonGetByLocationAndDepartmentResponse PersonGetByLocationAndDepartment(PersonGetByLocationAndDepartmentRequest request)
        {
            return new PersonGetByLocationAndDepartmentResponse(Rows("person", "location", request.locationId)
                .Where(p => (string)p.Attribute("department") == request.department.ToString()).Select(Map<PersonDC>).ToList());
        }

        /// <summary>A document with a small PDF that shows its name.</summary>
        public DocumentGetByIdResponse DocumentGetById(DocumentGetByIdRequest request)
        {
            var document = Rows("document", "EntityId", request.id).Select(Map<DocumentDC>).SingleOrDefault();
            if (document != null)
            {
                document.DocumentContent = Pdf(document.DocumentName);
                document.DocumentSize = document.DocumentContent.Length;
                document.IsVisible = true;
            }
            return new DocumentGetByIdResponse(document);
        }

        static byte[] Pdf(string title)
        {
            var text = "BT /F1 24 Tf 72 720 Td (" + title + ") Tj ET";
            var objects = new[] { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        public CarGetAllNewCarResponse CarGetAllNewCar(CarGetAllNewCarRequest request) { throw new NotSupportedException(); }
        public CarGetAllUsedCarResponse CarGetAllUsedCar(CarGetAllUsedCarRequest request) { throw new NotSupportedException(); }
        public DealerGetResponse DealerGet(DealerGetRequest request) { throw new NotSupportedException(); }
        public DealerGetByIdResponse DealerGetById(DealerGetByIdRequest request) { throw new NotSupportedException(); }
        public LocationGetAllResponse LocationGetAll(LocationGetAllRequest request) { throw new NotSupportedException(); }
        public BrandGetAllResponse BrandGetAll(BrandGetAllRequest request) { throw new NotSupportedException(); }
        public BrandGetForDealerResponse BrandGetForDealer(BrandGetForDealerRequest request) { throw new NotSupportedException(); }
        public BrandGetFullByIdResponse BrandGetFullById(BrandGetFullByIdRequest request) { throw new NotSupportedException(); }
        public ThemeGetByIdResponse ThemeGetById(ThemeGetByIdRequest request) { throw new NotSupportedException(); }
        public ModelGetByBrandIdResponse ModelGetByBrandId(ModelGetByBrandIdRequest request) { throw new NotSupportedException(); }
        public DealerSettingGetAllResponse DealerSettingGetAll(DealerSettingGetAllRequest request) { throw new NotSupportedException(); }
        public OfferGetAllActiveResponse OfferGetAllActive(OfferGetAllActiveRequest request) { throw new NotSupportedException(); }
        public DocumentGetByTypeResponse DocumentGetByType(DocumentGetByTypeRequest request) { throw new NotSupportedException(); }
    }
}
