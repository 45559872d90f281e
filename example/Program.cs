// The libraries' short example, and the host's part for the payroll stored procedures:
//   example <dataFolder> <procedure> [arguments...]
// finds the procedure on StoredProcedures by name, converts each argument to its parameter's
// type, hands in a bridge over the data folder and prints the returned rows and recordsaffected.
//   example customers <dataFolder> <customer>
// lists the receivables customers and bank accounts and prefills a payment for the customer.
//   example aca <dataFolder> <payrollYear>
// prints each employee of the payroll year with the ACA hours allocated per month and the dependents.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Sage.Data.CRE;
using Sage.Data.CRE.Payroll;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                if (args.Length == 3 && args[0] == "customers")
                    return Receivables.Run(args[1], args[2]);
                if (args.Length == 3 && args[0] == "aca")
                    return PayrollAca.Run(args[1], int.Parse(args[2], CultureInfo.InvariantCulture));
                if (args.Length >= 2)
                    return RunProcedure(args[0], args[1], args.Skip(2).ToArray());
                Console.Error.WriteLine("usage: example <dataFolder> <procedure> [arguments...]");
                Console.Error.WriteLine("       example customers <dataFolder> <customer>");
                Console.Error.WriteLine("       example aca <dataFolder> <payrollYear>");
                return 1;
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                return 1;
            }
        }

        private static int RunProcedure(string dataFolder, string procedure, string[] arguments)
        {
            MethodInfo method = typeof(StoredProcedures).GetMethod(procedure, BindingFlags.Public | BindingFlags.Static);
            if (method == null)
            {
                Console.Error.WriteLine("There is no stored procedure " + procedure + ".");
                return 1;
            }
            ParameterInfo[] parameters = method.GetParameters();
            int count = parameters.Length - 2;
            if (arguments.Length != count)
            {
                Console.Error.WriteLine(procedure + " takes: " + string.Join(" ", parameters.Take(count).Select(p => p.Name.Replace("__param", ""))));
                return 1;
            }
            object[] values = new object[parameters.Length];
            for (int i = 0; i < count; i++)
                values[i] = parameters[i].ParameterType == typeof(object) ? arguments[i] : Convert.ChangeType(arguments[i], parameters[i].ParameterType, CultureInfo.InvariantCulture);
            values[count] = new DataBridge(dataFolder);

            object result = method.Invoke(null, values);
            if (result is DataSet)
                foreach (DataTable table in ((DataSet)result).Tables)
                    Print(table);
            else if (result is DataTable)
                Print((DataTable)result);
            Console.WriteLine("recordsaffected: " + values[count + 1]);
            return 0;
        }

        private static void Print(DataTable table)
        {
            Console.WriteLine(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRowView row in table.DefaultView)
                Console.WriteLine(string.Join("\t", row.Row.ItemArray.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))));
        }
    }
}
